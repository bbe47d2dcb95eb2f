using FenvoVex.Extensions;
using JalneRo.Administrativo.Licenca;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.GarnoRio.API;
using JalneRo.Padroes;
using Newtonsoft.Json;
using System;
using System.Drawing;

namespace JalneRo.GarnoRio
{
    /// <summary>
    /// Dados da tela de registro de um dispositivo do aplicativo movel: o codigo de seis
    /// caracteres gerado no aplicativo e o QR code que identifica a empresa para o aplicativo.
    /// </summary>
    public class ClsRegistrarGarnoRioController
    {
        public string Codigo_1 { get; set; }
        public string Codigo_2 { get; set; }
        public string Codigo_3 { get; set; }
        public string Codigo_4 { get; set; }
        public string Codigo_5 { get; set; }
        public string Codigo_6 { get; set; }

        public string Codigo => string.Concat(Codigo_1, Codigo_2, Codigo_3, Codigo_4, Codigo_5, Codigo_6);

        /// <summary>
        /// Os seis campos preenchidos.
        /// </summary>
        public bool CodigoCompleto => !string.IsNullOrWhiteSpace(Codigo_1) && !string.IsNullOrWhiteSpace(Codigo_2) && !string.IsNullOrWhiteSpace(Codigo_3)
            && !string.IsNullOrWhiteSpace(Codigo_4) && !string.IsNullOrWhiteSpace(Codigo_5) && !string.IsNullOrWhiteSpace(Codigo_6);

        public bool CloudAtivo { get; private set; }

        public bool CloudInativo => !CloudAtivo;

        /// <summary>
        /// QR code com o CNPJ da empresa e o numero da licenca, lido pelo aplicativo.
        /// </summary>
        public Image QrCodeImage
        {
            get
            {
                string conteudo = JsonConvert.SerializeObject(new
                {
                    CpfCnpj = ClsDadosEmpresa.GetInstancia()?.CNPJ,
                    IdCliente = ClsLicenca.GetIdCliente()
                });
                return FenvoVex.ClsStatica.Converter.ByteToImage(conteudo.ToQrCodeByte(170, 170));
            }
        }

        public ClsRegistrarGarnoRioController()
        {
            TrataCloudAtivo();
        }

        /// <summary>
        /// Le de novo se o Link Cloud esta ativo (o aplicativo movel so sincroniza com ele).
        /// </summary>
        public void TrataCloudAtivo()
        {
            CloudAtivo = ClsDados.GetInstancia().CloudConfig.GetAtivarLinkCloud(ClsBDPostgreSQL.GetInstancia().Conexao);
        }

        /// <summary>
        /// Consulta o codigo no servico e registra o dispositivo vinculado a ele.
        /// </summary>
        public ClsDispositivoGarnoRio Registrar()
        {
            if (!CodigoCompleto) throw new Exception("Informe o código gerado no aplicativo.");

            var vinculacao = new ClsGarnoRioApi().GetConsultarVinculacao(Codigo.ToUpper());
            if (vinculacao == null || string.IsNullOrWhiteSpace(vinculacao.SerialDispositivo))
                throw new Exception("Código não encontrado. Gere um novo código no aplicativo e tente novamente.");

            var dispositivo = new ClsDispositivoGarnoRio(0, vinculacao.SerialDispositivo, vinculacao.NomeDispositivo, vinculacao.NomeAplicativo);
            dispositivo.Save();
            return dispositivo;
        }
    }
}
