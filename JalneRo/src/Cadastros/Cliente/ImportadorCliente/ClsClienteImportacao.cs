/*
 * Turns one spreadsheet row into a client record for the generic importer. Each Import-tagged
 * property does one of three things: it writes straight into ItemPadrao, it filters the value
 * before writing, or it holds raw text. OnBeforeSave resolves that raw text into city, phone,
 * profession and business-line records, and also derives the person type, the taxpayer flag and a
 * fallback name. Save then persists ItemPadrao. Import defaults live in
 * ClsImportadorExcelConfiguracoesCliente, which Clone passes on by reference and
 * FrmImportadorExcelConfiguracoesCliente edits.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.RamoAtividade;
using JalneRo.Cadastros.Profissao;
using JalneRo.Padroes;
using JalneRo.Padroes.Importador;
using FenvoVex.Componentes.Fone;
using FenvoVex.Extensions;
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using GarriLor.NFe;
using FenvoVex.Mensagem;
using FenvoVex;
using JalneRo.Cadastros.Cidade;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Cadastros.Cliente.ImportadorCliente
{
    [Description("Clientes")]
    public class ClsClienteImportacao : IItemImportado
    {
        /// <summary>
        /// Client record that every delegating property reads and writes. It is created in the
        /// constructor, so those properties work right after construction.
        /// </summary>
        public ClsClienteFull ItemPadrao { get; set; }

        [Import("Código do cliente")]
        public string Codigo { get => ItemPadrao.Codigo; set =>ItemPadrao.Codigo = value; }

        [Import("Nome do cliente", true)]
        public string Nome { get => ItemPadrao.Nome; set => ItemPadrao.Nome = value; }

        [Import("Apelido")]
        public string Apelido { get => ItemPadrao.Apelido; set => ItemPadrao.Apelido = value; }

        [Import("Razão social")]
        public string RazaoSocial { get => ItemPadrao.RazaoSocial; set => ItemPadrao.RazaoSocial = value; }

        [Import("Data de início das atividades")]
        public DateTime DataInicioAtividade
        {
            get => ItemPadrao.DataInicioAtividade; 
            // Setting the date also sets TemDataInicioAtividade to mark it as provided. The getter
            // returns the stored date whatever the flag says.
            set
            {
                ItemPadrao.TemDataInicioAtividade = true;
                ItemPadrao.DataInicioAtividade = value;
            }
        }

        [Import("Limite de crédito R$")]
        public decimal LimiteCredito 
        { 
            get => ItemPadrao.LimiteCredito; 
            set
            {
                ItemPadrao.LimiteCredito = value;
            }
        }

        [Import("CPF")]
        public string Cpf 
        { 
            get => ItemPadrao.Cpf; 
            set
            {
                // A null or invalid CPF is ignored and any earlier value stays. A valid one is
                // stored as digits only, with its mask removed.
                if(ClsStatica.ValidaCpf(value??""))
                    ItemPadrao.Cpf = ClsStatica.ExtrairNumeros(value);
            }
        }

        [Import("CNPJ")]
        public string Cnpj 
        { 
            get => ItemPadrao.Cnpj; 
            set
            {
                // Same rule as Cpf: a null or invalid CNPJ leaves the field untouched, and a valid
                // one is stored without its mask.
                if (ClsStatica.ValidaCnpj(value??""))
                    ItemPadrao.Cnpj = ClsStatica.RemoverMascaraCpfCnpj(value);
            }
        }

        [Import("RG")]
        public string Rg { get => ItemPadrao.Rg; set => ItemPadrao.Rg = value; }

        [Import("SUFRAMA")]
        public string Suframa { get => ItemPadrao.Suframa; set => ItemPadrao.Suframa = value; }

        [Import("Inscrição estadual")]
        public string InscEstadual { get => ItemPadrao.InscEstadual;
            set
            {
                // Blank cells are skipped, so they never clear the field. A filled one marks the
                // client as a taxpayer here, but OnBeforeSave recomputes TipoContribuinte later.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    ItemPadrao.InscEstadual = value;
                    ItemPadrao.TipoContribuinte = EnumIndicadorInscEstadual.Contribuinte;
                }
            }
        }

        /// <summary>
        /// Kept as raw text rather than written to ItemPadrao. OnBeforeSave turns it into a
        /// profession record.
        /// </summary>
        [Import("Profissão")]
        public string Profissao { get; set; }

        [Import("Ramo atividade")]
        public string RamoAtividade { get; set; }


        [Import("Pai")]
        public string NomePai { get => ItemPadrao.NomePai; set => ItemPadrao.NomePai=value; }

        [Import("Mãe")]
        public string NomeMae { get => ItemPadrao.NomeMae; set => ItemPadrao.NomeMae=value; }

        [Import("Conjuge")]
        public string Conjuge { get => ItemPadrao.Conjuge; set => ItemPadrao.Conjuge = value; }

        [Import("Data nascimento")]
        public DateTime DataNascimento
        {
            get => ItemPadrao.DataNascimento;
            set
            {
                ItemPadrao.TemDataNascimento = true;
                ItemPadrao.DataNascimento = value;
            }
        }

        [Import("Logradouro")]
        public string Logradouro { get => ItemPadrao.Logradouro; set => ItemPadrao.Logradouro = value; }

        [Import("Número")]
        public string Numero { get => ItemPadrao.Numero; set => ItemPadrao.Numero = value; }

        [Import("CEP")]
        public string Cep 
        { 
            get => ItemPadrao.Cep; 
            set
            {
                // Only the digit count is checked, and the value is stored as given. "12345-678"
                // has 8 digits and is kept with its dash, while "1234-567" or "00000-000" leave
                // Cep unchanged.
                string cepNumero = ClsStatica.ExtrairNumeros(value);

                if (cepNumero.Trim().Length == 8 && cepNumero.Trim() != "00000000")
                    ItemPadrao.Cep = value;
            }
        }

        [Import("Complemento")]
        public string Complemento { get => ItemPadrao.Complemento; set => ItemPadrao.Complemento = value; }

        [Import("Bairro")]
        public string Bairro { get => ItemPadrao.Bairro; set => ItemPadrao.Bairro = value; }

        /// <summary>
        /// Cidade and SiglaEstado stay as text until OnBeforeSave looks up the matching city.
        /// </summary>
        [Import("Cidade")]
        public string Cidade { get; set; }

        [Import("Sigla Estado")]
        public string SiglaEstado { get; set; }

        [Import("Ponto de referência")]
        public string PontoReferencia { get => ItemPadrao.PontoReferencia; set => ItemPadrao.PontoReferencia = value; }

        [Import("Email")]
        public string Email { get => ItemPadrao.Email; set => ItemPadrao.Email=value; }

        [Import("Site")]
        public string Site { get => ItemPadrao.Site; set => ItemPadrao.Site=value; }

        /// <summary>
        /// Phones are held as text; OnBeforeSave turns each non-blank one into a trimmed ClsFone,
        /// in column order.
        /// </summary>
        [Import("Telefone 1", false)]
        public string Telefone1 { get; set; }

        [Import("Telefone 2", false)]
        public string Telefone2 { get; set; }

        [Import("Telefone 3", false)]
        public string Telefone3 { get; set; }

        [Import("Observações")]
        public string Obs { get => ItemPadrao.Obs; set => ItemPadrao.Obs = value; }
        public ClsImportadorExcelConfiguracoesCliente ImportadorExcelConfiguracoesCliente { get; private set; }

        public string MensagemRodape { get; }
        public bool ExportarArquivoExcel { get => false; }

        /// <summary>
        /// Uses the given settings or fresh ones, then overwrites their Cidade with the company's
        /// city. Construction, Clone included, throws when the company has no city set.
        /// </summary>
        public ClsClienteImportacao(ClsImportadorExcelConfiguracoesCliente pImportadorExcelConfiguracoesCliente=null)
        {
            ItemPadrao = new();

            if (pImportadorExcelConfiguracoesCliente==null)
                ImportadorExcelConfiguracoesCliente = new();
            else
                ImportadorExcelConfiguracoesCliente = pImportadorExcelConfiguracoesCliente;

            if(ClsDadosEmpresa.GetInstancia().Cidade!=null)
                ImportadorExcelConfiguracoesCliente.Cidade = ClsDadosEmpresa.GetInstancia().Cidade;
            else
                throw new System.Exception("A cidade não foi informada nos dados da empresa.");
        }

        /// <summary>
        /// The copy gets a new client record but the same settings object by reference. Its
        /// constructor sets that shared object's Cidade to the company's city again.
        /// </summary>
        public IItemImportado Clone() => new ClsClienteImportacao(ImportadorExcelConfiguracoesCliente);


        public FrmModeloSimple GetAdvancedFormConfig() => new FrmImportadorExcelConfiguracoesCliente(this);
            
        
        public void OnBeforeSave()
        {

            // A client without a CNPJ counts as a natural person. Taxpayer status needs both
            // values: IE and CNPJ filled gives Contribuinte, while IE without CNPJ, or no IE at
            // all, gives NaoContribuinte.
            ItemPadrao.PessoaFisica = string.IsNullOrWhiteSpace(ItemPadrao.Cnpj);
            ItemPadrao.TipoContribuinte = string.IsNullOrWhiteSpace(ItemPadrao.InscEstadual) ? EnumIndicadorInscEstadual.NaoContribuinte : !string.IsNullOrWhiteSpace(ItemPadrao.Cnpj) ? EnumIndicadorInscEstadual.Contribuinte : EnumIndicadorInscEstadual.NaoContribuinte;

            ClsCidade cidade = null;

            // The city name is accent-stripped, upper-cased and trimmed before lookup, and a null
            // state is passed as null. An unknown city aborts the row with an exception naming the
            // city, plus the state if one was given.
            if(this.Cidade.NotIsNullOrWhiteSpace())
            {
                cidade = ClsCidade.GetByDescricaoSiglaEstado(FenvoVex.ClsStatica.ClsString.TiraAcentos(this.Cidade).ToUpper().Trim(), SiglaEstado?.ToUpper()?.Trim());
                if(cidade==null)
                {
                    if (SiglaEstado.NotIsNullOrWhiteSpace())
                        throw new System.Exception("Cidade/UF \"" + this.Cidade.Trim() + "/" + SiglaEstado.Trim() + "\" não encontrada.");
                    else
                        throw new System.Exception("Cidade \"" + this.Cidade.Trim() + "\" não encontrada.");
                }
            }
            

            // Fallback order is the looked-up city, then the settings city, then the company's
            // city, so a blank Cidade cell never raises an error.
            ItemPadrao.Cidade = cidade ?? ImportadorExcelConfiguracoesCliente.Cidade ?? ClsDadosEmpresa.GetInstancia().Cidade;

            if(Telefone1.NotIsNullOrWhiteSpace())
                ItemPadrao.Fones.Add(new ClsFone(Telefone1.Trim()));

            if (Telefone2.NotIsNullOrWhiteSpace())
                ItemPadrao.Fones.Add(new ClsFone(Telefone2.Trim()));
            
            if (Telefone3.NotIsNullOrWhiteSpace())
                ItemPadrao.Fones.Add(new ClsFone(Telefone3.Trim()));

            // Profession is applied only to natural persons and business line only to legal
            // persons; the other text is dropped.
            if (Profissao.NotIsNullOrWhiteSpace())
                if(ItemPadrao.PessoaFisica)
                    ItemPadrao.Profissao = GetProfissao(Profissao);

            if (RamoAtividade.NotIsNullOrWhiteSpace())
                if(ItemPadrao.PessoaJuridica)
                    ItemPadrao.RamoAtividade = GetRamoAtividade(RamoAtividade);

            // A blank name is filled from RazaoSocial, else from Apelido, which may itself be
            // blank.
            if(ItemPadrao.Nome.IsNullOrWhiteSpace())
            {
                ItemPadrao.Nome = ItemPadrao.RazaoSocial.NotIsNullOrWhiteSpace() ? ItemPadrao.RazaoSocial : ItemPadrao.Apelido;
            }
        }

        /// <summary>
        /// Returns the first result of ClsRamoAtividade.Get for the text. If there is none, it
        /// creates and saves a new one with that text as Categoria. Blank input returns null.
        /// </summary>
        private ClsRamoAtividade GetRamoAtividade(string pRamoAtividade)
        {
            var ramoAtividade = pRamoAtividade.NotIsNullOrWhiteSpace() ? ClsRamoAtividade.Get(pRamoAtividade).FirstOrDefault() : null;

            if (ramoAtividade == null && pRamoAtividade.NotIsNullOrWhiteSpace())
            {
                ramoAtividade = new ClsRamoAtividade()
                {
                    Categoria = pRamoAtividade
                };

                ramoAtividade.Save();
            }

            return ramoAtividade;
        }

        /// <summary>
        /// Same find-or-create rule as GetRamoAtividade; when nothing is found it saves a new
        /// profession built from 0, the text and an empty string.
        /// </summary>
        private ClsProfissao GetProfissao(string pProfissao)
        {
            var profissao = pProfissao.NotIsNullOrWhiteSpace() ? ClsProfissao.Get(pProfissao).FirstOrDefault() : null;

            if (profissao == null && pProfissao.NotIsNullOrWhiteSpace())
            {
                profissao = new ClsProfissao(0, pProfissao, "");
                profissao.Save();
            }

            return profissao;
        }

        public void Validar(List<ClsPropriedadeImportacao> propriedades)
        {
        }

        public void Save()
        {
            ItemPadrao.Save(false);
        }

        public void OnBeforeImport(DataView dataView, List<ClsPropriedadeImportacao> propriedades)
        {
        }

        /// <summary>
        /// Writes nothing to the table. It asks whether to export the table empty and throws to
        /// cancel the export when the user declines.
        /// </summary>
        public void OnExportToExcel(DataTable dataTable)
        {
            if (!FenvoVex.Mensagem.FrmMensagem.ShowMsgSimNao("Exportação com informações do cadastro ainda não disponível.\nDeseja exportar a tabela vazia?", "Aviso"))
                throw new System.Exception("Exportação cancelada");
        }

        public void OnBeforeFill(DataRowView row, List<ClsPropriedadeImportacao> propriedades)
        {
        }
    }

    /// <summary>
    /// Import defaults shared by the importer, its clones and the settings form. DescricaoCidade is
    /// the text bound to the form's city search box and is null when no city is set.
    /// </summary>
    public class ClsImportadorExcelConfiguracoesCliente
    {
        public ClsCidade Cidade { get; set; }
        public string DescricaoCidade => Cidade?.DescricaoCidade;

    }
}
