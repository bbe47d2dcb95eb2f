namespace JalneRo.Properties {
    /// <summary>
    ///   Classe de recurso de tipo de alta segurança, para pesquisar imagens e ícones do sistema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("JalneRo.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap add {
            get {
                object obj = ResourceManager.GetObject("add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap adicionar_48 {
            get {
                object obj = ResourceManager.GetObject("adicionar_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap administradora_cartao_16 {
            get {
                object obj = ResourceManager.GetObject("administradora_cartao_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap administradora_cartao_32 {
            get {
                object obj = ResourceManager.GetObject("administradora_cartao_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ajuste_estoque_16 {
            get {
                object obj = ResourceManager.GetObject("ajuste_estoque_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ajuste_estoque_32 {
            get {
                object obj = ResourceManager.GetObject("ajuste_estoque_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap alert_yellow_16 {
            get {
                object obj = ResourceManager.GetObject("alert_yellow_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap arrow_merge_16 {
            get {
                object obj = ResourceManager.GetObject("arrow_merge_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap arrow_split_16 {
            get {
                object obj = ResourceManager.GetObject("arrow_split_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap atendimento_16 {
            get {
                object obj = ResourceManager.GetObject("atendimento_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap atendimento_32 {
            get {
                object obj = ResourceManager.GetObject("atendimento_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap back_azul_32 {
            get {
                object obj = ResourceManager.GetObject("back_azul_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap backup_warning {
            get {
                object obj = ResourceManager.GetObject("backup_warning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ball_green_icon_16 {
            get {
                object obj = ResourceManager.GetObject("ball_green_icon_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap barcode1 {
            get {
                object obj = ResourceManager.GetObject("barcode1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap barcode_32 {
            get {
                object obj = ResourceManager.GetObject("barcode_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bg_cabecalho_primeiros_passos_paf {
            get {
                object obj = ResourceManager.GetObject("bg_cabecalho_primeiros_passos_paf", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bg_cabecalho_primeiros_passos_pro {
            get {
                object obj = ResourceManager.GetObject("bg_cabecalho_primeiros_passos_pro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bg_login_link_paf {
            get {
                object obj = ResourceManager.GetObject("bg_login_link_paf", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bg_login_link_pro {
            get {
                object obj = ResourceManager.GetObject("bg_login_link_pro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bkp_16 {
            get {
                object obj = ResourceManager.GetObject("bkp_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap buscar_pedido_32 {
            get {
                object obj = ResourceManager.GetObject("buscar_pedido_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Business_info_16 {
            get {
                object obj = ResourceManager.GetObject("Business_info_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_imagem_principal {
            get {
                object obj = ResourceManager.GetObject("button_imagem_principal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_usar_como_principal {
            get {
                object obj = ResourceManager.GetObject("button_usar_como_principal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap calculator_16 {
            get {
                object obj = ResourceManager.GetObject("calculator_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap calendar_16 {
            get {
                object obj = ResourceManager.GetObject("calendar_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cancel_red_16 {
            get {
                object obj = ResourceManager.GetObject("cancel_red_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap card_16 {
            get {
                object obj = ResourceManager.GetObject("card_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap card_32 {
            get {
                object obj = ResourceManager.GetObject("card_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cartao_de_credito_32 {
            get {
                object obj = ResourceManager.GetObject("cartao_de_credito_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap catalogo_online_16 {
            get {
                object obj = ResourceManager.GetObject("catalogo_online_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap catalogo_online_32 {
            get {
                object obj = ResourceManager.GetObject("catalogo_online_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap check_16 {
            get {
                object obj = ResourceManager.GetObject("check_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap check_32 {
            get {
                object obj = ResourceManager.GetObject("check_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap checkbox_checked_16 {
            get {
                object obj = ResourceManager.GetObject("checkbox_checked_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap checkbox_checked_disabled_16 {
            get {
                object obj = ResourceManager.GetObject("checkbox_checked_disabled_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap checkbox_unchecked_16 {
            get {
                object obj = ResourceManager.GetObject("checkbox_unchecked_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cheque_1_32 {
            get {
                object obj = ResourceManager.GetObject("cheque_1_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap client_config_16 {
            get {
                object obj = ResourceManager.GetObject("client_config_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap client_config_32 {
            get {
                object obj = ResourceManager.GetObject("client_config_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap clock_gray_16 {
            get {
                object obj = ResourceManager.GetObject("clock_gray_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap clone_copy_16 {
            get {
                object obj = ResourceManager.GetObject("clone_copy_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap close_delete_exit_32 {
            get {
                object obj = ResourceManager.GetObject("close_delete_exit_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cloud_em_funcionamento_16 {
            get {
                object obj = ResourceManager.GetObject("cloud_em_funcionamento_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cloud_sinc_error_16 {
            get {
                object obj = ResourceManager.GetObject("cloud_sinc_error_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cloud_upload_16 {
            get {
                object obj = ResourceManager.GetObject("cloud_upload_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static DevExpress.Utils.Svg.SvgImage cobranca_antecipada {
            get {
                object obj = ResourceManager.GetObject("cobranca_antecipada", resourceCulture);
                return new DevExpress.Utils.Svg.SvgImage { Image = (System.Drawing.Bitmap)(obj) };
            }
        }
        
        internal static System.Drawing.Bitmap cobranca_cancelada {
            get {
                object obj = ResourceManager.GetObject("cobranca_cancelada", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static DevExpress.Utils.Svg.SvgImage cobranca_entrega_retirada {
            get {
                object obj = ResourceManager.GetObject("cobranca_entrega_retirada", resourceCulture);
                return new DevExpress.Utils.Svg.SvgImage { Image = (System.Drawing.Bitmap)(obj) };
            }
        }
        
        internal static System.Drawing.Bitmap cobranca_paga {
            get {
                object obj = ResourceManager.GetObject("cobranca_paga", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CoEn_icone_16 {
            get {
                object obj = ResourceManager.GetObject("CoEn_icone_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CoEn_iconeMono_32px {
            get {
                object obj = ResourceManager.GetObject("CoEn_iconeMono_32px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CoEn_iconeVinculado_16px {
            get {
                object obj = ResourceManager.GetObject("CoEn_iconeVinculado_16px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CoEn_iconeVinculado_32px {
            get {
                object obj = ResourceManager.GetObject("CoEn_iconeVinculado_32px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap comandas_16 {
            get {
                object obj = ResourceManager.GetObject("comandas_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap comandas_32 {
            get {
                object obj = ResourceManager.GetObject("comandas_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap complementos_16 {
            get {
                object obj = ResourceManager.GetObject("complementos_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap compra_16 {
            get {
                object obj = ResourceManager.GetObject("compra_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap condicao_pagamento_16 {
            get {
                object obj = ResourceManager.GetObject("condicao_pagamento_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap condicao_pagamento_32 {
            get {
                object obj = ResourceManager.GetObject("condicao_pagamento_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap config_desconto_condicional_16 {
            get {
                object obj = ResourceManager.GetObject("config_desconto_condicional_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap config_desconto_condicional_32 {
            get {
                object obj = ResourceManager.GetObject("config_desconto_condicional_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap config_NFe_16 {
            get {
                object obj = ResourceManager.GetObject("config_NFe_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap config_NFe_32 {
            get {
                object obj = ResourceManager.GetObject("config_NFe_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap config_NFSe_16 {
            get {
                object obj = ResourceManager.GetObject("config_NFSe_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap config_NFSe_32 {
            get {
                object obj = ResourceManager.GetObject("config_NFSe_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap config_pix_16 {
            get {
                object obj = ResourceManager.GetObject("config_pix_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap config_pix_32 {
            get {
                object obj = ResourceManager.GetObject("config_pix_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap confirmar_azul_32 {
            get {
                object obj = ResourceManager.GetObject("confirmar_azul_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap confirmar_azul_48 {
            get {
                object obj = ResourceManager.GetObject("confirmar_azul_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap consulta_preco_16 {
            get {
                object obj = ResourceManager.GetObject("consulta_preco_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap consulta_preco_32 {
            get {
                object obj = ResourceManager.GetObject("consulta_preco_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static DevExpress.Utils.Svg.SvgImage consumo_local {
            get {
                object obj = ResourceManager.GetObject("consumo_local", resourceCulture);
                return new DevExpress.Utils.Svg.SvgImage { Image = (System.Drawing.Bitmap)(obj) };
            }
        }
        
        internal static System.Drawing.Bitmap conta_digital_32 {
            get {
                object obj = ResourceManager.GetObject("conta_digital_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap copy_16 {
            get {
                object obj = ResourceManager.GetObject("copy_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap copy_black_16 {
            get {
                object obj = ResourceManager.GetObject("copy_black_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap copy_white {
            get {
                object obj = ResourceManager.GetObject("copy_white", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap copy_white1 {
            get {
                object obj = ResourceManager.GetObject("copy_white1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap credit_card_16 {
            get {
                object obj = ResourceManager.GetObject("credit_card_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap credit_card_32 {
            get {
                object obj = ResourceManager.GetObject("credit_card_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cupom_desconto_16 {
            get {
                object obj = ResourceManager.GetObject("cupom_desconto_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap currency_config_16 {
            get {
                object obj = ResourceManager.GetObject("currency_config_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap dashboard_16 {
            get {
                object obj = ResourceManager.GetObject("dashboard_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap delete {
            get {
                object obj = ResourceManager.GetObject("delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap delete_16 {
            get {
                object obj = ResourceManager.GetObject("delete_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap delivery_16 {
            get {
                object obj = ResourceManager.GetObject("delivery_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap delivery_32 {
            get {
                object obj = ResourceManager.GetObject("delivery_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap delivery_azul_32 {
            get {
                object obj = ResourceManager.GetObject("delivery_azul_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap devolucao {
            get {
                object obj = ResourceManager.GetObject("devolucao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap devolucao1 {
            get {
                object obj = ResourceManager.GetObject("devolucao1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap devolucao16 {
            get {
                object obj = ResourceManager.GetObject("devolucao16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap dinheiro_32 {
            get {
                object obj = ResourceManager.GetObject("dinheiro_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap document_add_16 {
            get {
                object obj = ResourceManager.GetObject("document_add_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap document_remove_16 {
            get {
                object obj = ResourceManager.GetObject("document_remove_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap down_black {
            get {
                object obj = ResourceManager.GetObject("down_black", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap e_mail_16 {
            get {
                object obj = ResourceManager.GetObject("e_mail_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap edit_16 {
            get {
                object obj = ResourceManager.GetObject("edit_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap empty_16 {
            get {
                object obj = ResourceManager.GetObject("empty_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static DevExpress.Utils.Svg.SvgImage entrega {
            get {
                object obj = ResourceManager.GetObject("entrega", resourceCulture);
                return new DevExpress.Utils.Svg.SvgImage { Image = (System.Drawing.Bitmap)(obj) };
            }
        }
        
        internal static System.Drawing.Bitmap entregador_16 {
            get {
                object obj = ResourceManager.GetObject("entregador_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap entregador_32 {
            get {
                object obj = ResourceManager.GetObject("entregador_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap exchange_16 {
            get {
                object obj = ResourceManager.GetObject("exchange_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap exchange_32 {
            get {
                object obj = ResourceManager.GetObject("exchange_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap exclamation_32 {
            get {
                object obj = ResourceManager.GetObject("exclamation_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap exit_azul_32 {
            get {
                object obj = ResourceManager.GetObject("exit_azul_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap export_16 {
            get {
                object obj = ResourceManager.GetObject("export_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap export_32 {
            get {
                object obj = ResourceManager.GetObject("export_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap external_link_icon_12x {
            get {
                object obj = ResourceManager.GetObject("external_link_icon_12x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap external_link_icon_gray_12x {
            get {
                object obj = ResourceManager.GetObject("external_link_icon_gray_12x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap external_link_icon_outline_24 {
            get {
                object obj = ResourceManager.GetObject("external_link_icon_outline_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap eye2_16 {
            get {
                object obj = ResourceManager.GetObject("eye2_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap eye_16 {
            get {
                object obj = ResourceManager.GetObject("eye_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap file_32 {
            get {
                object obj = ResourceManager.GetObject("file_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flecha_16 {
            get {
                object obj = ResourceManager.GetObject("flecha_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap folder_16 {
            get {
                object obj = ResourceManager.GetObject("folder_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap forklift_16 {
            get {
                object obj = ResourceManager.GetObject("forklift_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap forklift_32 {
            get {
                object obj = ResourceManager.GetObject("forklift_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap help_32 {
            get {
                object obj = ResourceManager.GetObject("help_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon_cadastro_automatico_produto_161 {
            get {
                object obj = ResourceManager.GetObject("icon_cadastro_automatico_produto_161", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Icon_Entry_16 {
            get {
                object obj = ResourceManager.GetObject("Icon_Entry_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Icon_Entry_32 {
            get {
                object obj = ResourceManager.GetObject("Icon_Entry_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap image_16 {
            get {
                object obj = ResourceManager.GetObject("image_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap imagem_padrao {
            get {
                object obj = ResourceManager.GetObject("imagem_padrao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ImagemProgressoAnimada {
            get {
                object obj = ResourceManager.GetObject("ImagemProgressoAnimada", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ImagemProgressoAnimadaTransparente {
            get {
                object obj = ResourceManager.GetObject("ImagemProgressoAnimadaTransparente", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap import_16 {
            get {
                object obj = ResourceManager.GetObject("import_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap import_excel_32 {
            get {
                object obj = ResourceManager.GetObject("import_excel_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap indicador_subitem_16 {
            get {
                object obj = ResourceManager.GetObject("indicador_subitem_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap info_16 {
            get {
                object obj = ResourceManager.GetObject("info_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap information_32 {
            get {
                object obj = ResourceManager.GetObject("information_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap licence_16 {
            get {
                object obj = ResourceManager.GetObject("licence_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap licence_32 {
            get {
                object obj = ResourceManager.GetObject("licence_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap link_off_16 {
            get {
                object obj = ResourceManager.GetObject("link_off_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap link_off_desabilitado_16 {
            get {
                object obj = ResourceManager.GetObject("link_off_desabilitado_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Link_Paf_16 {
            get {
                object obj = ResourceManager.GetObject("Link_Paf_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Link_Paf_32 {
            get {
                object obj = ResourceManager.GetObject("Link_Paf_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Link_Paf_Logomarca {
            get {
                object obj = ResourceManager.GetObject("Link_Paf_Logomarca", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Link_Pro_16 {
            get {
                object obj = ResourceManager.GetObject("Link_Pro_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Link_Pro_32 {
            get {
                object obj = ResourceManager.GetObject("Link_Pro_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Link_Pro_branco_32 {
            get {
                object obj = ResourceManager.GetObject("Link_Pro_branco_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Link_Pro_Logomarca {
            get {
                object obj = ResourceManager.GetObject("Link_Pro_Logomarca", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Icon LinkPaf {
            get {
                object obj = ResourceManager.GetObject("LinkPaf", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon LinkPro {
            get {
                object obj = ResourceManager.GetObject("LinkPro", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Loading {
            get {
                object obj = ResourceManager.GetObject("Loading", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static DevExpress.Utils.Svg.SvgImage location {
            get {
                object obj = ResourceManager.GetObject("location", resourceCulture);
                return new DevExpress.Utils.Svg.SvgImage { Image = (System.Drawing.Bitmap)(obj) };
            }
        }
        
        internal static System.Drawing.Bitmap lock_feature_32 {
            get {
                object obj = ResourceManager.GetObject("lock_feature_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap log_16 {
            get {
                object obj = ResourceManager.GetObject("log_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap log_32 {
            get {
                object obj = ResourceManager.GetObject("log_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap log_action_16 {
            get {
                object obj = ResourceManager.GetObject("log_action_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap log_action_32 {
            get {
                object obj = ResourceManager.GetObject("log_action_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap log_principal_16 {
            get {
                object obj = ResourceManager.GetObject("log_principal_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap log_principal_32 {
            get {
                object obj = ResourceManager.GetObject("log_principal_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap logo_mibedex {
            get {
                object obj = ResourceManager.GetObject("logo_mibedex", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap logo_pesagem_16 {
            get {
                object obj = ResourceManager.GetObject("logo_pesagem_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap logo_pesagem_32 {
            get {
                object obj = ResourceManager.GetObject("logo_pesagem_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap loja_16 {
            get {
                object obj = ResourceManager.GetObject("loja_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lojas_online_16 {
            get {
                object obj = ResourceManager.GetObject("lojas_online_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lojas_online_32 {
            get {
                object obj = ResourceManager.GetObject("lojas_online_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap marca_16 {
            get {
                object obj = ResourceManager.GetObject("marca_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap marca_32 {
            get {
                object obj = ResourceManager.GetObject("marca_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap marketplace_16 {
            get {
                object obj = ResourceManager.GetObject("marketplace_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap marketplace_32 {
            get {
                object obj = ResourceManager.GetObject("marketplace_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MDFe {
            get {
                object obj = ResourceManager.GetObject("MDFe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MDFe_161 {
            get {
                object obj = ResourceManager.GetObject("MDFe_161", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap mensagem {
            get {
                object obj = ResourceManager.GetObject("mensagem", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap menu_digital_16 {
            get {
                object obj = ResourceManager.GetObject("menu_digital_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap menu_digital_32 {
            get {
                object obj = ResourceManager.GetObject("menu_digital_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap mesa_16 {
            get {
                object obj = ResourceManager.GetObject("mesa_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap mesa_32 {
            get {
                object obj = ResourceManager.GetObject("mesa_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap mfe_32 {
            get {
                object obj = ResourceManager.GetObject("mfe_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap minimize {
            get {
                object obj = ResourceManager.GetObject("minimize", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap moeda_16 {
            get {
                object obj = ResourceManager.GetObject("moeda_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap money_16 {
            get {
                object obj = ResourceManager.GetObject("money_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap money_32 {
            get {
                object obj = ResourceManager.GetObject("money_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap monitor_kds_16 {
            get {
                object obj = ResourceManager.GetObject("monitor_kds_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap monitor_kds_desabilitado_16 {
            get {
                object obj = ResourceManager.GetObject("monitor_kds_desabilitado_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap navi_32 {
            get {
                object obj = ResourceManager.GetObject("navi_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NFe {
            get {
                object obj = ResourceManager.GetObject("NFe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NFe_16 {
            get {
                object obj = ResourceManager.GetObject("NFe_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nfe_32 {
            get {
                object obj = ResourceManager.GetObject("nfe_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NFe_inut2 {
            get {
                object obj = ResourceManager.GetObject("NFe_inut2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NFe_inut2_16 {
            get {
                object obj = ResourceManager.GetObject("NFe_inut2_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NFSe {
            get {
                object obj = ResourceManager.GetObject("NFSe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NFSe_16 {
            get {
                object obj = ResourceManager.GetObject("NFSe_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nota_fiscal_16 {
            get {
                object obj = ResourceManager.GetObject("nota_fiscal_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nota_fiscal_32 {
            get {
                object obj = ResourceManager.GetObject("nota_fiscal_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nota_fiscal_config_16 {
            get {
                object obj = ResourceManager.GetObject("nota_fiscal_config_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nota_fiscal_config_32 {
            get {
                object obj = ResourceManager.GetObject("nota_fiscal_config_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nota_promissoria_32 {
            get {
                object obj = ResourceManager.GetObject("nota_promissoria_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap notification_alert_32 {
            get {
                object obj = ResourceManager.GetObject("notification_alert_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ok_16 {
            get {
                object obj = ResourceManager.GetObject("ok_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ok_branco_16 {
            get {
                object obj = ResourceManager.GetObject("ok_branco_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ok_disable_16 {
            get {
                object obj = ResourceManager.GetObject("ok_disable_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ok_yellow_16 {
            get {
                object obj = ResourceManager.GetObject("ok_yellow_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap opcoes_produto_subgrupo_16 {
            get {
                object obj = ResourceManager.GetObject("opcoes_produto_subgrupo_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OrdemPagamento_16 {
            get {
                object obj = ResourceManager.GetObject("OrdemPagamento_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OrdemPagamento_32 {
            get {
                object obj = ResourceManager.GetObject("OrdemPagamento_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PaIn_16 {
            get {
                object obj = ResourceManager.GetObject("PaIn_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PaIn_32 {
            get {
                object obj = ResourceManager.GetObject("PaIn_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pedidos_32 {
            get {
                object obj = ResourceManager.GetObject("pedidos_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pedidos_alert_32 {
            get {
                object obj = ResourceManager.GetObject("pedidos_alert_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pedidos_tray_32 {
            get {
                object obj = ResourceManager.GetObject("pedidos_tray_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pendencias_sincronizacao_lojas_16 {
            get {
                object obj = ResourceManager.GetObject("pendencias_sincronizacao_lojas_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pendencias_sincronizacao_lojas_32 {
            get {
                object obj = ResourceManager.GetObject("pendencias_sincronizacao_lojas_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static DevExpress.Utils.Svg.SvgImage person_block {
            get {
                object obj = ResourceManager.GetObject("person_block", resourceCulture);
                return new DevExpress.Utils.Svg.SvgImage { Image = (System.Drawing.Bitmap)(obj) };
            }
        }
        
        internal static System.Drawing.Bitmap pix_sem_confirmacao_16 {
            get {
                object obj = ResourceManager.GetObject("pix_sem_confirmacao_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap placeholder_controle_estoque {
            get {
                object obj = ResourceManager.GetObject("placeholder_controle_estoque", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap placeholder_escassez_estoque {
            get {
                object obj = ResourceManager.GetObject("placeholder_escassez_estoque", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap plano_de_contas_config_16 {
            get {
                object obj = ResourceManager.GetObject("plano_de_contas_config_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap plano_de_contas_config_32 {
            get {
                object obj = ResourceManager.GetObject("plano_de_contas_config_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap print {
            get {
                object obj = ResourceManager.GetObject("print", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap print_16 {
            get {
                object obj = ResourceManager.GetObject("print_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap print_azul_32 {
            get {
                object obj = ResourceManager.GetObject("print_azul_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap print_white {
            get {
                object obj = ResourceManager.GetObject("print_white", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap printer1_16 {
            get {
                object obj = ResourceManager.GetObject("printer1_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap printer1_32 {
            get {
                object obj = ResourceManager.GetObject("printer1_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap printer_16 {
            get {
                object obj = ResourceManager.GetObject("printer_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap printer_config_16 {
            get {
                object obj = ResourceManager.GetObject("printer_config_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap printer_config_32 {
            get {
                object obj = ResourceManager.GetObject("printer_config_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap printer_disabled_16 {
            get {
                object obj = ResourceManager.GetObject("printer_disabled_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap problem_16 {
            get {
                object obj = ResourceManager.GetObject("problem_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap process_16 {
            get {
                object obj = ResourceManager.GetObject("process_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap process_32 {
            get {
                object obj = ResourceManager.GetObject("process_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Product_sales_report_16 {
            get {
                object obj = ResourceManager.GetObject("Product_sales_report_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Product_sales_report_16_config {
            get {
                object obj = ResourceManager.GetObject("Product_sales_report_16_config", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Product_sales_report_32 {
            get {
                object obj = ResourceManager.GetObject("Product_sales_report_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap product_variation_16 {
            get {
                object obj = ResourceManager.GetObject("product_variation_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap produto_misto_16 {
            get {
                object obj = ResourceManager.GetObject("produto_misto_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap produto_misto_48 {
            get {
                object obj = ResourceManager.GetObject("produto_misto_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap produto_sem_foto_256 {
            get {
                object obj = ResourceManager.GetObject("produto_sem_foto_256", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap produto_sem_foto_48 {
            get {
                object obj = ResourceManager.GetObject("produto_sem_foto_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap qr_code_32 {
            get {
                object obj = ResourceManager.GetObject("qr_code_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap radio_button_off_16 {
            get {
                object obj = ResourceManager.GetObject("radio_button_off_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap radio_button_on_16 {
            get {
                object obj = ResourceManager.GetObject("radio_button_on_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap receita_config_16 {
            get {
                object obj = ResourceManager.GetObject("receita_config_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap refresh_16 {
            get {
                object obj = ResourceManager.GetObject("refresh_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Refresh_16x16_devexpress {
            get {
                object obj = ResourceManager.GetObject("Refresh_16x16_devexpress", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap refresh_32 {
            get {
                object obj = ResourceManager.GetObject("refresh_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap reload2 {
            get {
                object obj = ResourceManager.GetObject("reload2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Remove_16x16_devexpress {
            get {
                object obj = ResourceManager.GetObject("Remove_16x16_devexpress", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap report_16 {
            get {
                object obj = ResourceManager.GetObject("report_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap report_32 {
            get {
                object obj = ResourceManager.GetObject("report_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static DevExpress.Utils.Svg.SvgImage retirada {
            get {
                object obj = ResourceManager.GetObject("retirada", resourceCulture);
                return new DevExpress.Utils.Svg.SvgImage { Image = (System.Drawing.Bitmap)(obj) };
            }
        }
        
        internal static System.Drawing.Bitmap RZ_16 {
            get {
                object obj = ResourceManager.GetObject("RZ_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Sales_Payment_16 {
            get {
                object obj = ResourceManager.GetObject("Sales_Payment_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Sales_Payment_32 {
            get {
                object obj = ResourceManager.GetObject("Sales_Payment_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Sales_report_16 {
            get {
                object obj = ResourceManager.GetObject("Sales_report_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Sales_report_32 {
            get {
                object obj = ResourceManager.GetObject("Sales_report_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sat_32 {
            get {
                object obj = ResourceManager.GetObject("sat_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap save_azul_32 {
            get {
                object obj = ResourceManager.GetObject("save_azul_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap setores_16 {
            get {
                object obj = ResourceManager.GetObject("setores_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap setores_estoque_16 {
            get {
                object obj = ResourceManager.GetObject("setores_estoque_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap settings_azul_32 {
            get {
                object obj = ResourceManager.GetObject("settings_azul_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap shop_32 {
            get {
                object obj = ResourceManager.GetObject("shop_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Shopping_Baske_32 {
            get {
                object obj = ResourceManager.GetObject("Shopping_Baske_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Shopping_Baske_config_16 {
            get {
                object obj = ResourceManager.GetObject("Shopping_Baske_config_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Shutdown_16 {
            get {
                object obj = ResourceManager.GetObject("Shutdown_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap shutdown_32 {
            get {
                object obj = ResourceManager.GetObject("shutdown_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sincronizar_16 {
            get {
                object obj = ResourceManager.GetObject("sincronizar_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sincronizar_32 {
            get {
                object obj = ResourceManager.GetObject("sincronizar_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sped_16 {
            get {
                object obj = ResourceManager.GetObject("sped_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sped_32 {
            get {
                object obj = ResourceManager.GetObject("sped_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sugestao_compras_16 {
            get {
                object obj = ResourceManager.GetObject("sugestao_compras_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sugestao_compras_32 {
            get {
                object obj = ResourceManager.GetObject("sugestao_compras_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap switch_32 {
            get {
                object obj = ResourceManager.GetObject("switch_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tabela_preco_16 {
            get {
                object obj = ResourceManager.GetObject("tabela_preco_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tabela_preco_32 {
            get {
                object obj = ResourceManager.GetObject("tabela_preco_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tara_16 {
            get {
                object obj = ResourceManager.GetObject("tara_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap taxa_servico_16 {
            get {
                object obj = ResourceManager.GetObject("taxa_servico_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tef_16 {
            get {
                object obj = ResourceManager.GetObject("tef_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap transferencia_lojas_16 {
            get {
                object obj = ResourceManager.GetObject("transferencia_lojas_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap transferencia_lojas_32 {
            get {
                object obj = ResourceManager.GetObject("transferencia_lojas_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap transferencia_setores_estoque_16 {
            get {
                object obj = ResourceManager.GetObject("transferencia_setores_estoque_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap transferencia_setores_estoque_32 {
            get {
                object obj = ResourceManager.GetObject("transferencia_setores_estoque_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tributone_16 {
            get {
                object obj = ResourceManager.GetObject("tributone_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tributone_32 {
            get {
                object obj = ResourceManager.GetObject("tributone_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tributone_aprovacao_pendente_dashboard_72 {
            get {
                object obj = ResourceManager.GetObject("tributone_aprovacao_pendente_dashboard_72", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tributone_carregando_dashboard_72 {
            get {
                object obj = ResourceManager.GetObject("tributone_carregando_dashboard_72", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tributone_corretos_dashboard_72 {
            get {
                object obj = ResourceManager.GetObject("tributone_corretos_dashboard_72", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tributone_em_revisao_dashboard_72 {
            get {
                object obj = ResourceManager.GetObject("tributone_em_revisao_dashboard_72", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tributone_erro_dashboard_72 {
            get {
                object obj = ResourceManager.GetObject("tributone_erro_dashboard_72", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Truck_16 {
            get {
                object obj = ResourceManager.GetObject("Truck_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Truck_32 {
            get {
                object obj = ResourceManager.GetObject("Truck_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Undo_16 {
            get {
                object obj = ResourceManager.GetObject("Undo_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap user_16 {
            get {
                object obj = ResourceManager.GetObject("user_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap user_32 {
            get {
                object obj = ResourceManager.GetObject("user_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap user_gray_16 {
            get {
                object obj = ResourceManager.GetObject("user_gray_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap window_16 {
            get {
                object obj = ResourceManager.GetObject("window_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap xml_download_16 {
            get {
                object obj = ResourceManager.GetObject("xml_download_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap xml_download_32 {
            get {
                object obj = ResourceManager.GetObject("xml_download_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap xml_export {
            get {
                object obj = ResourceManager.GetObject("xml_export", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap xml_import_16 {
            get {
                object obj = ResourceManager.GetObject("xml_import_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap xml_import_32 {
            get {
                object obj = ResourceManager.GetObject("xml_import_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap xml_upload_16 {
            get {
                object obj = ResourceManager.GetObject("xml_upload_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap xml_upload_32 {
            get {
                object obj = ResourceManager.GetObject("xml_upload_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap zoom_16 {
            get {
                object obj = ResourceManager.GetObject("zoom_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
