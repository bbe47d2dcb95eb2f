using Npgsql;
using FenvoVex;
using FenvoVex.Log;
using GarriLor.ConfigKeyValue;
using GarriLor.NFe.XML;
using GarriLor.NFe.XML.DistribuicaoDFe.distDFeInt;
using GarriLor.NotaFiscal;
using GarriLor.WebService.NfeDistribuicaoDFe;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using static FenvoVex.ClsStatica;

namespace GarriLor.NFe.DistribuicaoDFe
{
    public class ClsDistribuicaoDFe
    {
        /// <summary>
        /// The wait in minutes before another query is allowed after the service reports no further
        /// documents or rejects the request. Querying sooner can get the company blocked for
        /// improper use of the service.
        /// </summary>
        private const int TEMPO_ENTRE_CONSULTAS = 65; // minutos

        private EnumAmbiente _ambiente;
        /// <summary>
        /// Ambiente no qual a consulta deverá ser realizada/gravada
        /// </summary>
        public EnumAmbiente Ambiente
        {
            get { return _ambiente; }
            set { _ambiente = value; }
        }

        private DateTime _dhResp;
        /// <summary>
        /// Data/hora da resposta da SEFAZ à última consulta realizada
        /// </summary>
        public DateTime DhResp
        {
            get
            {
                return _dhResp;
            }
            set
            {
                _dhResp = value;
            }
        }

        /// <summary>
        /// NSU gravado do último documento consultado
        /// </summary>
        public string UltNSU
        {
            get
            {
                // Before the first query nothing is stored: the distribution starts from NSU zero.
                return ClsNFeConfigKeyValue.GetValue<string>("dfe_ult_nsu", "0");
            }
            set
            {
                ClsNFeConfigKeyValue.SetValue("dfe_ult_nsu", value);
            }
        }

        /// <summary>
        /// MAXNSU gravado da última consulta realizada
        /// </summary>
        public string MaxNSU
        {
            get
            {
                return ClsNFeConfigKeyValue.GetValue<string>("dfe_max_nsu");
            }
            set
            {
                ClsNFeConfigKeyValue.SetValue("dfe_max_nsu", value);
            }
        }

        /// <summary>
        /// Data/hora a partir da qual é possível realizar a próxima consulta
        /// </summary>
        public DateTime DataHoraProximaConsultaPermitida
        {
            get
            {
                return ClsNFeConfigKeyValue.GetValue<DateTime>("dfe_data_hora_proxima_consulta_permitida");
            }
            set
            {
                ClsNFeConfigKeyValue.SetValue("dfe_data_hora_proxima_consulta_permitida", value);
            }
        }

        /// <summary>
        /// Tempo que falta até a proxima consulta
        /// 0 caso já seja permitida fazer uma nova consulta
        /// </summary>
        public TimeSpan TempoAteProximaConsulta
        {
            get
            {
                // Negative once the permitted time has passed. The setting is compared against
                // local time, so it must also be stored in local time, as DateTime.Now.AddMinutes
                // does below.
                return this.DataHoraProximaConsultaPermitida - DateTime.Now;
            }
        }

        /// <summary>
        /// True caso seja possível fazer uma nova consulta ao site da receita
        /// False caso tenha passado menos tempo do que o necessário, desde a última consulta, para poder fazer uma nova
        /// OBS: Processo necessário para evitar bloqueio por consumo indevido
        /// </summary>
        public bool PodeConsultar
        {
            get
            {
                // A zero or negative remaining time means a query is allowed.
                return this.TempoAteProximaConsulta.TotalMilliseconds <= 0;
            }
        }

        /// <summary>
        /// Retorna o display a ser utilizado no botão para consultar os DFe no site da receita
        /// </summary>
        public string BotaoConsultarDisplay
        {
            get
            {
                if (this.PodeConsultar)
                    return "Consultar DF-e";
                else
                    return string.Format("Consultar DF-e ({0} min restantes)", (int)this.TempoAteProximaConsulta.TotalMinutes);
            }
        }

        /// <summary>
        /// Lista de DFes atualmente filtrados
        /// </summary>
        private List<ClsDFe> _DFes = new List<ClsDFe>();
        public List<ClsDFe> DFes
        {
            get { return _DFes; }
            set { _DFes = value; }
        }

        /// <summary>
        /// Todos os DFes atualmente filtrados e selecionados
        /// </summary>
        public List<ClsDFe> DFesSelecionados
        {
            get
            {
                return _DFes.FindAll(it => it.Selecionado);
            }
        }

        /// <summary>
        /// Checkstate utilizado para marcar todos de uma vez
        /// </summary>
        public CheckState CheckStateItens
        {
            get
            {
                // On an empty list the count is 0 and the result is Unchecked, never Checked.
                int qtdItensMarcados = this.DFesSelecionados.Count;
                int qtdTotalItens = this.DFes.Count;

                if (qtdItensMarcados == 0)
                    return CheckState.Unchecked;
                else if (qtdItensMarcados == qtdTotalItens)
                    return CheckState.Checked;
                else
                    return CheckState.Indeterminate;
            }
            set
            {
                switch (value)
                {
                    // Indeterminate cannot be set from outside; it changes no item.
                    case CheckState.Checked:
                        this.DFes.ForEach(it => it.Selecionado = true);
                        break;
                    case CheckState.Unchecked:
                        this.DFes.ForEach(it => it.Selecionado = false);
                        break;
                }
            }
        }

        /// <summary>
        /// Filtros atuais dos DFe
        /// Chave de acesso -> referente ao campo chave, da tabela "dfe"
        /// Status -> referente ao campo "Status", da tabela "dfe"
        /// Período -> referente ao campo "DHEmi", da tabela "dfe"
        /// </summary>
        private ClsPeriodo _filtroPeriodo = null;
        private string _filtroChaveAcesso = null;
        private List<EnumStatusDFe> _filtroStatus = new List<EnumStatusDFe>();
        private string _filtroCpfCnpjEmitente = null;
        private string _filtroNomeEmitente = null;




        /// <summary>
        /// Construtor
        /// </summary>
        public ClsDistribuicaoDFe()
        {
            // Busca o ambiente das parametrizações
            _ambiente = ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().Ambiente;

            // Valida a estrutura do banco de dados, para o módulo DF-e
            ValidarEstruturaBD();
        }

        /// <summary>
        /// Carrega os DF-es de acordo com os filtros informados
        /// </summary>
        /// <param name="pStatus"></param>
        /// <param name="pChaveAcesso"></param>
        /// <param name="pPeriodo"></param>
        /// <param name="pCpfCnpjEmitente"></param>
        /// <param name="pNomeEmitente"></param>
        /// <param name="pTipoOperacaoNF"></param>
        public void CarregarDFes(List<EnumStatusDFe> pStatus, string pChaveAcesso = null, ClsPeriodo pPeriodo = null, string pCpfCnpjEmitente = null, string pNomeEmitente = null, EnumTipoOperacaoNF? pTipoOperacaoNF = null)
        {
            // Adiciona os filtros em uso
            this._filtroChaveAcesso = pChaveAcesso;
            // The list is kept by reference, not copied. A null list throws at the Count check
            // below.
            this._filtroStatus = pStatus;
            this._filtroPeriodo = pPeriodo;
            this._filtroCpfCnpjEmitente = pCpfCnpjEmitente;
            this._filtroNomeEmitente = pNomeEmitente;

            // Busca os DFes, de acordo com os filtros informados
            var dfes = ClsDFe.Get(this.Ambiente, pChaveAcesso, pPeriodo, pCpfCnpjEmitente, pNomeEmitente, pTipoOperacaoNF);

            // Caso tenha sido informado status, filtra
            if (pStatus.Count > 0)
                dfes = dfes.FindAll(it => pStatus.Contains(it.Status));

            // Guarda os dfes em uso
            this.DFes = dfes;
        }

        /// <summary>
        /// Consulta os DF-E's, de interesse do contribuinte, no site da receita federal
        /// </summary>
        public void ConsultarDFeInteresseContribuinte(ClsLog log = null)
        {
            // Caso não tenha sido informado, cria um objeto para registrar os logs
            if(log == null)
                log = new ClsLog(() =>
                {
                    return Path.Combine(ClsNFeFramework.PathLogDFe, "ConsultarDFe.txt");
                });

            // Every exception, including the ones raised for the service codes below, is logged
            // and rethrown. The log is saved in finally even when a recursive call has already
            // saved it.
            try
            {
                // Caso NÃO possa consultar ainda porque está bloqueado devido a consumo indevido
                if (!this.PodeConsultar)
                {
                    // Dispara uma exception
                    throw new Exception("Aguarde até as " + this.DataHoraProximaConsultaPermitida.ToShortTimeString() + " para fazer uma nova consulta.",
                                        new Exception("Este tempo de espera é necessário para evitar bloqueio por consumo indevido do serviço de DF-e."));
                }

                // Cria um novo DFe
                XML.DistribuicaoDFe.distDFeInt.distDFeInt distDFeInt = new XML.DistribuicaoDFe.distDFeInt.distDFeInt();
                // The company document read here is also sent below through RemoverMascaraCpfCnpj.
                string cnpjEmpresa = ClsNFeFramework.GetInstancia().GetDadosEmpresa().CNPJ;
                distDFeInt.versao = TVerDistDFe.Item101;
                distDFeInt.tpAmb = ClsEnums.FindByXmlEnumAttribute<TAmb>(((int)this.Ambiente).ToString());
                // An 11-digit document is a CPF and any other length a CNPJ. The length is
                // measured after the mask is removed.
                distDFeInt.ItemElementName = RemoverMascaraCpfCnpj(cnpjEmpresa).Length == 11 ? ItemChoiceType.CPF : ItemChoiceType.CNPJ;
                distDFeInt.Item = RemoverMascaraCpfCnpj(ClsNFeFramework.GetInstancia().GetDadosEmpresa().CNPJ);
                distDFeInt.Item1 = new distDFeIntDistNSU();
                ((distDFeIntDistNSU)distDFeInt.Item1).ultNSU = this.UltNSU.PadLeft(15, '0');

                // Serializa
                string xml = ClsSerializar.SerializeObject(distDFeInt);
                // The default serializer namespaces are stripped, and the encoding declared by the
                // UTF-16 string serialization is rewritten to UTF-8 before sending. The removal
                // matches the exact attribute text including its trailing space.
                xml = xml.Replace("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" ", "").Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" ", "").Replace("utf-16", "UTF-8");

                // Envia
                ClsWebServiceNfeDistribuicaoDFe wsNfe = new ClsWebServiceNfeDistribuicaoDFe(
                    ClsNFeFramework.GetInstancia().GetDadosEmpresa().Cidade,
                    ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().Ambiente,
                    "1.00",
                    null, null,
                    EnumModeloNF.NFe);

                // The service is built with the ambiente read from the parameters, not from
                // this.Ambiente. If the property is changed, the request's tpAmb and the endpoint
                // used can differ.
                string ret = wsNfe.DistribuicaoDFe(xml);

                // Converte em XML
                XML.DistribuicaoDFe.retDistDFeInt.retDistDFeInt retorno = new XML.DistribuicaoDFe.retDistDFeInt.retDistDFeInt();
                retorno = (XML.DistribuicaoDFe.retDistDFeInt.retDistDFeInt)ClsDeserealizar.DeserializarStrXml(retorno, ret);

                // Se tiver sido retornado algum documento
                if (retorno.cStat == "138")
                {
                    // Guarda data/hora desta consulta realizada
                    this.DhResp = DateTime.Parse(retorno.dhResp);

                    // Guarda o ultNSU atual
                    this.UltNSU = retorno.ultNSU;

                    // Guarda o maxNSU
                    this.MaxNSU = retorno.maxNSU;

                    // Grava os DF-e retornados
                    foreach (XML.DistribuicaoDFe.retDistDFeInt.retDistDFeIntLoteDistDFeIntDocZip doc in retorno.loteDistDFeInt.docZip)
                    {
                        try
                        {
                            // tpAmb is mapped by its enum position, so position 0 gives ambiente 1
                            // and any other position gives 2. This relies on the order of the TAmb
                            // members, not on their XML values.
                            ClsDFe dfe = new ClsDFe((EnumAmbiente)((int)retorno.tpAmb == 0 ? 1 : 2), doc);
                            dfe.Save();
                        }
                        catch (ExcDFeIgnorado ex)
                        {
                            log.EscreverLog(ex.Message);
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }

                    // Caso ainda exista DF-e para baixar, realiza uma nova consulta
                    if (this.MaxNSU.CompareTo(this.UltNSU) > 0)
                        this.ConsultarDFeInteresseContribuinte(log);
                    else
                        this.DataHoraProximaConsultaPermitida = DateTime.Now.AddMinutes(TEMPO_ENTRE_CONSULTAS);
                }
                // Se a consulta realizada resultou em um indicador de que todos os docs disponíveis foram retornados
                else if (retorno.cStat == "137")
                {
                    // Realiza a consulta a partir do último NSU, para buscar documentos disponíveis
                    int maxNSU = int.Parse(retorno.maxNSU);
                    int ultNSU = int.Parse(retorno.ultNSU);
                    string msgDebug = string.Format("\r\nUltNSU consultado: {0}\r\nMaxNSU: {1}\r\nUltNSU: {2}", this.UltNSU, maxNSU, ultNSU);
                    this.UltNSU = retorno.ultNSU;
                    this.MaxNSU = retorno.maxNSU;

                    // Caso ainda exista DF-e para baixar, realiza uma nova consulta
                    if (this.MaxNSU.CompareTo(this.UltNSU) > 0)
                        this.ConsultarDFeInteresseContribuinte(log);

                    // Caso não tenha vindo nenhum documento
                    else
                    {
                        // Agenda nova consulta
                        this.DataHoraProximaConsultaPermitida = DateTime.Now.AddMinutes(TEMPO_ENTRE_CONSULTAS);

                        // Dispara uma exception
                        throw new ExcDFeNenhumDocumentoEncontrado(new Exception(retorno.cStat + " - " + retorno.xMotivo + msgDebug));
                    }
                }
                // Se o último NSU utilizado nesta consulta não é válido
                else if (retorno.cStat == "656")
                {
                    // Realiza a consulta a partir do começo, para buscar documentos disponíveis
                    int maxNSU = int.Parse(retorno.maxNSU);
                    int ultNSU = int.Parse(retorno.ultNSU);
                    string msgDebug = string.Format("\r\nUltNSU consultado: {0}\r\nMaxNSU: {1}\r\nUltNSU: {2}", this.UltNSU, maxNSU, ultNSU);
                    this.UltNSU = "0";
                    this.MaxNSU = retorno.maxNSU;

                    // Agenda nova consulta
                    this.DataHoraProximaConsultaPermitida = DateTime.Now.AddMinutes(TEMPO_ENTRE_CONSULTAS);

                    // Dispara uma exception
                    throw new ExcDFeUltimoNsuInvalido(new Exception(retorno.cStat + " - " + retorno.xMotivo + msgDebug));
                }
                // Se tiver acontecido alguma rejeição
                else
                {
                    int maxNSU = int.Parse(retorno.maxNSU);
                    int ultNSU = int.Parse(retorno.ultNSU);
                    string msgDebug = string.Format("\r\nUltNSU consultado: {0}\r\nMaxNSU: {1}\r\nUltNSU: {2}", this.UltNSU, maxNSU, ultNSU);
                    // Any other status also stores the returned NSUs and schedules the wait, so a
                    // rejection blocks retries for the full interval.
                    this.UltNSU = retorno.ultNSU;
                    this.MaxNSU = retorno.maxNSU;

                    // Agenda nova consulta
                    this.DataHoraProximaConsultaPermitida = DateTime.Now.AddMinutes(TEMPO_ENTRE_CONSULTAS);

                    // Dispara uma exception
                    throw new Exception(retorno.cStat + " - " + retorno.xMotivo + msgDebug);
                }
            }
            catch (Exception ex)
            {
                // Registra o erro retornado
                log.EscreverLog(ex.Message);
                if (!String.IsNullOrWhiteSpace(ex.InnerException?.Message))
                    log.EscreverLog(ex.InnerException.Message);

                // "throw ex" resets the stack trace to this line.
                throw ex;
            }
            finally
            {
                // Efetua gravação do log, caso exista algo nele
                log.SalvarLog();
            }
        }


        /// <summary>
        /// Certifica que a estrutura de tabelas nas quais será necessário buscar dados das notas fiscais estão corretas
        /// </summary>
        private static void ValidarEstruturaBD()
        {
            // Busca se a view necessária existe
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT EXISTS(
	                SELECT column_name 
	                FROM information_schema.columns 
	                WHERE table_name = 'vw_dfe_chave_acesso_importada'
	                AND column_name = 'chave_acesso'
                );");
            bool viewExiste = (bool)ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryScalar(cmd);

            // Caso não exista, dispara exception
            if (!viewExiste)
                throw new Exception("Para utilizar o módulo DF-e é necessário que tenha no banco de dados a view 'vw_dfe_chave_acesso_importada', com a coluna 'chave_acesso', mostrando todas as chaves de acesso já importadas.");
        }
    }

    /// <summary>
    /// Thrown for a returned document the system does not handle. The query loop logs it and
    /// continues with the next document.
    /// </summary>
    public class ExcDFeIgnorado : Exception
    {
        public ExcDFeIgnorado(string pDescricaoDFe) : base(string.Format("DF-e {0} não tratado pelo sistema", pDescricaoDFe)) { }
    }

    /// <summary>
    /// Raised after the wait has already been scheduled. The service's code and message are kept in
    /// the inner exception.
    /// </summary>
    [Serializable]
    public class ExcDFeNenhumDocumentoEncontrado : Exception
    {
        public ExcDFeNenhumDocumentoEncontrado(Exception innerException) : base("Nenhum documento novo encontrado. Consulte novamente mais tarde.", innerException)
        {
        }
        public ExcDFeNenhumDocumentoEncontrado() : this(null)
        {
        }
    }

    /// <summary>
    /// Raised after UltNSU has been reset to "0" and the wait scheduled.
    /// </summary>
    [Serializable]
    internal class ExcDFeUltimoNsuInvalido : Exception
    {
        public ExcDFeUltimoNsuInvalido(Exception innerException) : base("Não foi possível realizar a consulta pelo último documento. Consulte novamente mais tarde.", innerException)
        {
        }
        public ExcDFeUltimoNsuInvalido() : this(null)
        {
        }
    }
}
