using System;
using System.Collections.Generic;
using System.IO;
using GarriLor;
using GarriLor.Cadastros.Condutor;
using GarriLor.Cadastros.Veiculo;
using GarriLor.DadosEmpresa;
using GarriLor.MDFe;
using GarriLor.MDFe.LocalCarregamento;
using GarriLor.MDFe.LocalDescarregamento;
using GarriLor.MDFe.LocalDescarregamento.DocumentoFiscalReferenciado;
using GarriLor.MDFe.VeiculoTracao;
using GarriLor.NFe;
using GarriLor.Padroes;
using GarriLor.Parametrizacoes;
using Npgsql;
using Tests.Stubs;
using Xunit;

namespace Tests.GarriLor
{
    /// <summary>
    /// A manifest saved, sent and closed by the program's own MDF-e (ClsMDFeFull, as FrmMDFe and FrmMDFeTransmitir do it) against the
    /// SEFAZ replacement at the hard-coded SVRS host (mapped to this machine by .ci/stubs-setup).
    /// </summary>
    [Collection("BancoDados")]
    public class SefazMDFeTests
    {
        private readonly Tests.Schema.ClsBancoDadosFixture _banco;

        public SefazMDFeTests(Tests.Schema.ClsBancoDadosFixture banco) { _banco = banco; }

        /// <summary>The manifest's situation as the MDF-e search lists it.</summary>
        private static EnumSituacaoMDFe Situacao(ClsMDFe pMDFe) => ClsMDFe.Get(null, pMDFe.NumeroMDFe, pMDFe.Serie).Find(m => m.GetId() == pMDFe.GetId()).Situacao;

        /// <summary>
        /// The MDF-e's framework on the test database, as the program hands it to the MDF-e screen, and a manifest saved as FrmMDFe
        /// saves a new one (Em Digitação): a vehicle, a driver, loading and unloading in the company's city and one NF-e.
        /// The caller ends with Falsos.Banco(null).
        /// </summary>
        private ClsMDFeFull SalvarMDFe()
        {
            NFeXmlTests.NFe nfe = NFeXmlTests.NovaNFe();
            IDadosEmpresa empresa = nfe.GetDadosEmpresa();
            var parametrizacoes = ClsNFeFramework.GetInstancia().GetParametrizacoesNFe();
            Tests.JalneRo.ClsJalneRoBanco.Apontar(_banco);
            long idEmpresa = Convert.ToInt64(_banco.Consultar("SELECT min(id_dados_empresa) FROM dados_empresa"));
            Falsos.Framework(Falsos.Interface<IParametrizacoes>(new Dictionary<string, object>
            {
                { "Ambiente", EnumAmbiente.HOMOLOGACAO }, { "IsContingenciaNFe", false }, { "CertificadoDigital", parametrizacoes.CertificadoDigital },
                { "LocalArquivosXsdMdfe", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Arquivos", "MDFe", "Schemas") }
            }), Falsos.Interface<IDadosEmpresa>(new Dictionary<string, object>
            {
                { "GetId", idEmpresa }, { "RazaoSocial", empresa.RazaoSocial }, { "NomeFantasia", "EMPRESA TESTE" }, { "CNPJ", empresa.CNPJ },
                { "InscEstadual", empresa.InscEstadual }, { "Logradouro", empresa.Logradouro }, { "Numero", empresa.Numero }, { "Bairro", empresa.Bairro },
                { "Complemento", null }, { "CEP", "90020000" }, { "Fone", "5130000000" }, { "Email", null }, { "Cidade", empresa.Cidade }, { "GetCidade", empresa.Cidade }
            }));
            Falsos.Banco(global::JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia());

            var veiculo = new ClsVeiculo(0, "", ClsUF.Get(43, "")[0], EnumTipoCarroceria.Fechada, EnumTipoRodado.Truck, "ABC1D23", "",
                8000, 14000, 40, false, false, null);
            veiculo.Save();
            var condutor = new ClsCondutor(0, "123.456.789-09", "Motorista Teste", "", false);
            condutor.Save();

            var mdfe = new ClsMDFeFull { Serie = 1, UfCarregamento = "RS", UfDescarregamento = "RS", ValorTotalCarga = 1021m, QtdCarga = 50m };
            mdfe.VeiculoTracao = new ClsMDFeVeiculoTracao(0, veiculo, new List<ClsMDFeVeiculoTracaoCondutor>(), "", EnumInfContratante.Emitente, mdfe);
            mdfe.VeiculoTracao.Condutores.Add(new ClsMDFeVeiculoTracaoCondutor(0, condutor, mdfe.VeiculoTracao));
            mdfe.LocaisCarregamento.Add(new ClsMDFeLocalCarregamento(0, empresa.Cidade, mdfe));
            var descarga = new ClsMDFeLocalDescarregamento(0, empresa.Cidade, new List<ClsMDFeDocumentoFiscalReferenciado>(), mdfe);
            descarga.DocumentosReferenciados.Add(new ClsMDFeDocumentoFiscalReferenciado(0, EnumTipoDocumentoFiscalReferenciadoMDFe.NFe, nfe.ChaveAcesso, descarga));
            mdfe.LocaisDescarregamento.Add(descarga);
            mdfe.Save();
            return mdfe;
        }

        [Fact]
        public void TransmitidaEEncerradaFicamGravadas()
        {
            using (new ServidorLocal("Sefaz", new Uri("https://127.0.0.22:443")))
            {
                try
                {
                    ClsMDFeFull mdfe = SalvarMDFe();

                    using (var conexao = ClsNFeFramework.GetInstancia().GetBD().GetNewConnection(false))
                    {
                        conexao.Open();
                        mdfe.Transmitir(conexao);
                        Assert.Equal(EnumSituacaoMDFe.Autorizada, Situacao(mdfe));

                        mdfe.Encerrar(conexao);
                        Assert.Equal(EnumSituacaoMDFe.Encerrada, Situacao(mdfe));
                    }
                }
                finally { Falsos.Banco(null); }
            }
        }

        /// <summary>
        /// A saved manifest opened again (Buscar), changed (Alterar) and saved: FrmModeloFull hands the copy taken at Alterar
        /// the edited one (ClsMDFeFull.Update), which rewrites the vehicle's contractor kind and runs after the opening's reads.
        /// The opening leaves the main connection free for a command run on it directly, as the financial module's are.
        /// </summary>
        [Fact]
        public void SalvaDeNovoAlteracaoFicaGravada()
        {
            try
            {
                ClsMDFeFull aberta = ClsMDFeFull.Get(SalvarMDFe().GetId());
                Assert.Equal(1, new NpgsqlCommand("SELECT 1", global::JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().Conexao).ExecuteScalar());
                ClsMDFeFull antes = aberta.Clone();
                aberta.ValorTotalCarga = 2042.5m;

                antes.Update(aberta);

                Assert.Equal(2042.5m, ClsMDFeFull.Get(aberta.GetId()).ValorTotalCarga);
            }
            finally { Falsos.Banco(null); }
        }
    }
}
