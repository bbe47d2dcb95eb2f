/*
 * Looks up a postal code (CEP) with an HTTP GET to a web service and copies the result into an
 * address record. ConsultaCep turns the JSON body into a ClsCepContract. It throws on a blank code
 * or a null result, and maps some HTTP error codes to Portuguese messages.
 * AtualizaEnderecoCadastro then copies the fields onto any IEnderecoCEP and resolves the city
 * through ClsFenvoVex.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace FenvoVex.Componentes.Controles.BuscaCep
{
    public class ClsBuscaCep
    {
        /// <summary>
        /// Does nothing when either argument is null. Otherwise it overwrites CEP, neighbourhood,
        /// complement and street, and replaces Cidade with a looked-up entity. The optional
        /// connection is passed through to the city lookups.
        /// </summary>
        public static void AtualizaEnderecoCadastro(ClsCepContract endereco, ref IEnderecoCEP cadastro, Npgsql.NpgsqlConnection pConnection = null)
        {
            if(endereco != null && cadastro != null)
            {
                cadastro.Cep = endereco.Cep;
                cadastro.Bairro = endereco.Bairro;
                cadastro.Complemento = endereco.Complemento;
                cadastro.Logradouro = endereco.Logradouro;
                // The IBGE code is preferred. Convert.ToInt32 throws FormatException if the code
                // isn't numeric. Without a code, the city name is trimmed, upper-cased and
                // stripped of accents, then matched with the state, so " São Paulo" becomes "SAO
                // PAULO".
                cadastro.Cidade = !String.IsNullOrEmpty(endereco.CodigoIBGE)
                                ? ClsFenvoVex.GetInstancia().GetCidadeByCodigoIBGE(Convert.ToInt32(endereco.CodigoIBGE), pConnection)
                                : ClsFenvoVex.GetInstancia().GetByDescricaoSiglaEstado(ClsStatica.ClsString.TiraAcentos(endereco.Cidade.Trim().ToUpper()), endereco.Uf, pConnection);
            }            
        }
        public static ClsCepContract ConsultaCep(string Cep)
        {
            try
            {
                if (String.IsNullOrWhiteSpace(Cep))
                    throw new Exception("CEP informado inválido.");

                // ServicePointManager is process-wide, so this also changes the protocol for every
                // later request the application makes.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                var requisicao = WebRequest.CreateHttp("http://consultacep.example/ceps/" + Cep);

                // Timeout is in milliseconds: 3000 means the call fails with a WebException after
                // 3 seconds.
                requisicao.Timeout = 3000;
                requisicao.Headers.Add("Chave", "<API_KEY>");
                ClsCepContract json = null;

                using (var response = requisicao.GetResponse())
                {
                    var streamDados = new StreamReader(response.GetResponseStream());
                    // A body of the JSON literal null deserializes to null and leads to the "not
                    // found" exception below.
                    json = JsonConvert.DeserializeObject<ClsCepContract>(streamDados.ReadToEnd().ToString());
                    streamDados.Close();
                    response.Close();
                }
                if (json == null)
                    throw new Exception("Cep informado não encontrado.");

                return json;
            }
            catch (WebException ex) when ((ex.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.Forbidden)
            {
                throw new WebException("Consulta não autorizada.", ex);
            }
            catch (WebException ex) when ((ex.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.BadRequest)
            {
                throw new WebException("Não foi possível concluir a operação", ex);
            }
            catch (WebException ex) when ((ex.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.NotFound)
            {
                throw new WebException("Nenhum registro foi encontrado.", ex);
            }
            catch (WebException ex) when ((ex.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.InternalServerError)
            {
                throw new WebException("Ocorreu um erro no servidor durante a consulta, tente novamente.", ex);
            }
            catch (Exception)
            {
                // Plain rethrow keeps the original stack trace for anything the filters did not
                // match.
                throw;
            }
        }
    }
}
