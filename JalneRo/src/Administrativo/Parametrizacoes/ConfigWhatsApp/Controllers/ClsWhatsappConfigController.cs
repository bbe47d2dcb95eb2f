using JalneRo.Administrativo.Parametrizacoes.ConfigWhatsApp.Exceptions;
using JalneRo.Administrativo.Parametrizacoes.ConfigWhatsApp.Models;
using JalneRo.Administrativo.Parametrizacoes.ConfigWhatsApp.Services;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Padroes;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Web;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigWhatsApp.Controllers
{
    public class ClsWhatsappConfigController
    {

        public Image QRcode { get; set; }

        public bool TemQrCode
        {
            get => QRcode != null;
        }
        public ClsConfigWhatsapp ConfigWhatsapp { get; set; }
        public ClsHttpClientApiWhatsappService WhatsappApi { get; set; }
        public ClsDadosEmpresa DadosEmpresa { get; set; }
        public ClsWhatsappConfigController()
        {
            // Works on a copy of the singleton, so edits do not reach the shared instance until
            // Update saves them.
            ConfigWhatsapp = ClsConfigWhatsapp.GetInstancia().Clone();
            WhatsappApi = new ClsHttpClientApiWhatsappService();
        }
        public bool HabilitadoNoCatalogo
        {
            get => ConfigWhatsapp?.HabilitadoNoCatalogo == true;
            set
            {
                if (ConfigWhatsapp == null)
                {
                    ConfigWhatsapp = new ClsConfigWhatsapp();
                }
                ConfigWhatsapp.HabilitadoNoCatalogo = value;
            }
        }
        public bool Desabilitado
        {
            get => !HabilitadoNoCatalogo;
        }
        /// <summary>
        /// Starts false and is only set by VerificaStatusVinculacao, so until then the screen
        /// treats the account as not linked.
        /// </summary>
        public bool StatusVinculacaoAtivo { get; set; } = false;
        public bool StatusVinculacaoInativo
        {
            get => !StatusVinculacaoAtivo;
        }
        public bool PodeHabilitarBotaoQRcode
        {
            get => HabilitadoNoCatalogo && StatusVinculacaoInativo;
        }
        public bool PodeGerarQrCode
        {
            get => StatusVinculacaoInativo && !TemQrCode;
        }

        /// <summary>
        /// Atualiza a instancia local do ConfigWhatsapp na primeira leitura e depois atualiza tanto a instancia
        /// no Controller quanto a instancia Singleton presente no ClsConfigWhatsapp.
        /// </summary>
        public void Update()
        {
            // Saves this copy; the save also copies its values into the shared singleton.
            ConfigWhatsapp.Update(ConfigWhatsapp);
        }

        /// <summary>
        /// Método utilizado para atualizar o status de vinculação remoto caso de alguma divergência
        /// no campo ao qual controla a exibição de botões.
        /// </summary>
        /// <returns></returns>
        public async Task VerificaStatusVinculacao()
        {
            // ValidarRequisicaoWhatsApp returns false when the user cannot be created or the
            // session cannot be opened, so those failures read as "not linked".
            bool status = await ValidarRequisicaoWhatsApp(async () => await WhatsappApi.GetStatusVinculacaoAsync(ConfigWhatsapp.Token));
            if (StatusVinculacaoAtivo != status)
            {
                StatusVinculacaoAtivo = status;
                if (!status)
                {
                    // Losing the link also turns off the catalog flag, which hides the QR button
                    // until it is turned on again.
                    ConfigWhatsapp.HabilitadoNoCatalogo = status;
                }

                Update();
            }
        }

        /// <summary>
        /// Remove a instancia do usuario na API
        /// </summary>
        /// <returns></returns>
        public async Task Desvincular()
        {
            // Logs out first, then waits before deleting the user; the results of both calls are
            // ignored, and the local token and ExternalId are left as they are.
            await WhatsappApi.LogoutAsync(ConfigWhatsapp.Token);
            await Task.Delay(500);
            await WhatsappApi.DesvincularAsync(ConfigWhatsapp.ExternalId);
        }

        /// <summary>
        /// Verifica se o documento pode estar habilitado para catálogo e se ainda ele não está vinculado
        /// caso esteja habilitado mas caso já esteja vinculado não será gerado outro qrcode e mostrar na
        /// tela pois o método fará a operação de carregar a imagem do qrcode com uma imagem nula.
        /// </summary>
        /// <param name="callback">Retorna um qrcode e depois faz a operação de alterar o botão que abre um modal para o usuario escanea-lo</param>
        /// <returns></returns>
        public async Task AtualizarQrCode(Action<Image> callback = null)
        {
            if (HabilitadoNoCatalogo && StatusVinculacaoInativo)
            {
                // Image can come back null when validation fails; HttpException from
                // GetQrCodeAsync passes up to the caller.
                Image image = await ValidarRequisicaoWhatsApp(async () => await WhatsappApi.GetQrCodeAsync(ConfigWhatsapp.Token));
                QRcode = image;
            }
            else
            {
                QRcode = null;
            }
            callback?.Invoke(QRcode);
        }


        public async Task<ClsConfigWhatsapp> CriarUsuario()
        {
            string nome = ClsDadosEmpresa.GetInstancia().NomeFantasia;
            // A new GUID is the user token on every attempt. On a 409 it is still saved, even
            // though the existing account may have been created with a different token.
            string token = Guid.NewGuid().ToString();
            SessionResponse createResult = await WhatsappApi.CriarUsuarioAsync(nome, token);

            bool criouUsuario = createResult.Success && createResult.Code == 201;
            bool usuarioJaExistia = createResult.Code == 409;
            if (criouUsuario || usuarioJaExistia)
            {
                ConfigWhatsapp.Token = token;
                ConfigWhatsapp.Nome = nome;
                // Assumes Data is present on both 201 and 409; without it this throws
                // NullReferenceException.
                ConfigWhatsapp.ExternalId = createResult.Data.Id;
                ConfigWhatsapp.Update(ConfigWhatsapp);
                return ConfigWhatsapp;
            }
            return null;
        }
        private async Task<bool> AbrirSessao(string tokenUsuario)
        {
            SessionResponse sessionResult = await WhatsappApi.AbrirSessaoAsync(tokenUsuario);
            return sessionResult.Success;
        }

        /// <summary>
        /// Método privado generalista para validar requisições do WhatsApp reutilizando a lógica para
        /// exemplo verificar se ainda tem sessão do usuario e etc nos metodos do controller
        /// </summary>
        /// <typeparam name="T">Retorna o tipo da função de retorno (Image ou bool)</typeparam>
        /// <param name="chamadaApi">Função da API do WhatsApp a chamar</param>
        /// <returns></returns>
        public async Task<T> ValidarRequisicaoWhatsApp<T>(Func<Task<T>> chamadaApi)
        {
            // Order matters: make sure a user exists (create it, or check the stored id), then
            // open a session, and only then make the actual call.
            string tokenUsuario = ConfigWhatsapp.Token;
            string externalId = ConfigWhatsapp.ExternalId;
            bool usuarioNaoTemToken = string.IsNullOrEmpty(tokenUsuario);

            //Se não tem token então cria um novo usuario
            if (usuarioNaoTemToken)
            {
                ClsConfigWhatsapp novoUsuario = await CriarUsuario();
                if (novoUsuario == null)
                {
                    // Limpa o config para evitar estado inconsistente
                    //Token e ExternalId vazio são essenciais para o Método CriarUsuario
                    //funcionar
                    ConfigWhatsapp.Token = string.Empty;
                    // Emptying Token makes the next call try creating the user again.
                    ConfigWhatsapp.ExternalId = string.Empty;
                    Update();
                    return default;
                }
            }
            else
            {
                // Se o usuario tem o external_id mas ele foi criado de forma incorreta
                // Pode acontecer por exemplo caso o usuario faça uma requisição
                // Para o endpoint de desvincular e no processo disso o servidor do 
                // WhatsApp não responda ou internet falhe, nesse caso
                // ele não terá mais o id e ficará sem o vinculo com WhatsApp,
                // nesse caso ele realiza a verificação primeiro na página de configuração do módulo
                // através do método VerificaStatusVinculacao, mas existem outros outros pontos no sistema
                // que utilizam do módulo para enviar solicitações para o WhatsApp, e nesses pontos
                // pode acontecer o problema, então antes de ele usar o token de sessão, ele primeiro
                // consulta o id do usuário na API com GetUsuarioByIdAsync(externalId)
                // para evitar problemas posteriores como marcar um vinculo ativo porém
                // não exista usuario ou a geração da token esta incorreto; caso o usuario
                // não exista na API, um novo usuario é criado.
                if (!string.IsNullOrEmpty(externalId))
                {
                    // A null result means the stored id was not found on the service, so the user
                    // is created again.
                    string usuarioApi = await WhatsappApi.GetUsuarioByIdAsync(externalId);
                    if (usuarioApi == null)
                    {
                        ClsConfigWhatsapp novoUsuario = await CriarUsuario();
                        if (novoUsuario == null || string.IsNullOrEmpty(novoUsuario.Token))
                        {
                            Update();
                            return default;
                        }
                        // CriarUsuario returns this same ConfigWhatsapp object, so this assignment
                        // does not change which object is used.
                        ConfigWhatsapp = novoUsuario;
                    }
                }
            }

            // Após a criação do usuario caso ele não tenha, e caso ele exista mantendo ele, aqui ele realiza
            // a abertura da sessão para ele, caso o token de sessão abra tudo acontece conforme o esperado
            // e caso ele não abra é atribuido vazio novamente tanto para token e external_id
            // pois são necessários para a criação do usuario e então salva a configuração e retorna
            // o valor padrão.
            bool sessaoValida = await AbrirSessao(ConfigWhatsapp.Token);
            // A session that fails to open clears Token and ExternalId, so the next call starts
            // over by creating a new user.
            if (!sessaoValida)
            {
                ConfigWhatsapp.Token = string.Empty;
                ConfigWhatsapp.ExternalId = string.Empty;
                Update();
                return default;
            }
            // Short pause after the session opens, before the API call runs.
            await Task.Delay(500);

            return await chamadaApi();
        }
    }
}
