/*
 * Exports products as fixed-width text files in four layouts, one public method per layout, each
 * writing into the folder given as pSelectedPath. The constructor's flags choose which files a
 * call writes. The product list given to the constructor is shared by every call on the instance;
 * when it is null or empty, each method loads ClsProduto.Get(true) into the field instead. Each
 * method opens its writers first, walks the list once, fits every field to a set width, writes one
 * line per record, closes the writers and returns true. Department, nutrition and tare records are
 * written once per product by GerarArquivosFilizola but only once per GetId by GerarArquivosMGV5.
 */
using JalneRo.Cadastros.Produto.Departamento;
using JalneRo.Cadastros.Produto.InformacoesNutricionais;
using JalneRo.Cadastros.Produto.Tara;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using static FenvoVex.ClsStatica;
using System;
using System.Text;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ComponentModel;
using System.Reflection;

namespace JalneRo.Cadastros.Produto.Balanca
{
    /// <summary>
    /// Holds the options for one export run. Any Gerar method can be called on the same instance,
    /// and those methods replace or reorder _produtosExportar, so a later call sees the list that
    /// an earlier call loaded or sorted.
    /// </summary>
    public class ClsBalanca
    {
        /// <summary>
        /// Each of these five flags switches one output file on. GerarArquivosFilizola and
        /// GerarArquivosUrano never read _taras, GerarArquivosMGV5 never reads _ingredientes, and
        /// GerarArquivosRamuza reads only _produtos.
        /// </summary>
        private bool _produtos;
        private bool _informacoesNutricionais;
        private bool _taras;
        private bool _departamentos;
        private bool _ingredientes;
        /// <summary>
        /// Products to export. Null or empty means the first Gerar call loads ClsProduto.Get(true),
        /// and the loaded list then stays in this field for later calls.
        /// </summary>
        private List<ClsProduto> _produtosExportar;

        /// <summary>
        /// Only stores the flags and the list as given. Nothing is loaded or checked here, so file
        /// access and product loading happen only when a Gerar method runs.
        /// </summary>
        public ClsBalanca(bool pProdutos, bool pInformacoesNutricionais, bool pTaras, bool pDepartamentos, bool pIngredientes, List<ClsProduto> pProdutosExportar)
        {
            _produtos = pProdutos;
            _informacoesNutricionais = pInformacoesNutricionais;
            _taras = pTaras;
            _departamentos = pDepartamentos;
            _ingredientes = pIngredientes;
            _produtosExportar = pProdutosExportar;
        }

        /// <summary>
        /// Writes product lines to CADTXT.TXT and, depending on the flags, NUTRI.TXT, REC_ASS.TXT
        /// and SETORES.TXT. Products whose ProdutoBalanca is false are skipped entirely. When
        /// nutrition export is on, each product line also carries the product's nutrition block and
        /// tare after an "@".
        /// </summary>
        public bool GerarArquivosFilizola(string pSelectedPath)
        {
            // The loaded list is assigned to the field, so later calls on this instance reuse it
            // instead of loading again.
            if (_produtosExportar == null || _produtosExportar.Count == 0)
                _produtosExportar = ClsProduto.Get(true);

            ClsConfigProduto clsConfigProduto = ClsConfigProduto.GetInstancia();

            string ProdutosPath = null;
            TextWriter txtProdutos = null;
            if (_produtos == true)
            {
                // The path is built by adding a literal backslash and file name to pSelectedPath,
                // not with Path.Combine.
                ProdutosPath = pSelectedPath + @"\CADTXT.TXT";
                // File.Create followed by Close leaves an empty file, so the AppendText writer
                // starts from zero bytes and any file from an earlier run is replaced rather than
                // extended.
                File.Create(ProdutosPath).Close();
                txtProdutos = File.AppendText(ProdutosPath);
                txtProdutos.Flush();
            }

            string InformacoesNutricionaisPath = null;
            TextWriter txtInformacoesNutricionais = null;
            if (_informacoesNutricionais == true)
            {
                InformacoesNutricionaisPath = pSelectedPath + @"\NUTRI.TXT";
                File.Create(InformacoesNutricionaisPath).Close();
                txtInformacoesNutricionais = File.AppendText(InformacoesNutricionaisPath);
                txtInformacoesNutricionais.Flush();
            }

            string IngredientesPath = null;
            TextWriter txtIngredientes = null;
            if (_ingredientes == true)
            {
                IngredientesPath = pSelectedPath + @"\REC_ASS.TXT";
                File.Create(IngredientesPath).Close();
                txtIngredientes = File.AppendText(IngredientesPath);
                txtIngredientes.Flush();
            }

            string DepartamentosPath = null;
            TextWriter txtDepartamentos = null;
            if (_departamentos == true)
            {
                DepartamentosPath = pSelectedPath + @"\SETORES.TXT";
                File.Create(DepartamentosPath).Close();
                txtDepartamentos = File.AppendText(DepartamentosPath);
                txtDepartamentos.Flush();
            }

            foreach (var produto in _produtosExportar)
            {
                if (produto.ProdutoBalanca)
                {
                    // The fields are built as raw text first and then fitted to fixed widths
                    // below. Codigo is reused in the ingredient, department and nutrition lines,
                    // so it must be padded before any of those are written.
                    string Codigo = produto.GetCodigoBalanca();
                    string PorQtd = "P";
                    // ClsString.TiraAcentos removes accents, and any ç or Ç still left is mapped
                    // to c or C explicitly.
                    string Descricao = ClsString.TiraAcentos(produto.Descricao).Replace("ç", "c").Replace("Ç", "C");
                    // PrecoVenda is used when TemQtdMinimaDescontoAtual is true, otherwise
                    // PrecoVendaComDescontoCondicionalAtual. Removing both ',' and '.' leaves
                    // digits in either culture, so "12,50" becomes "1250". ToString has no format
                    // here, so the digit count follows the decimals the value carries.
                    string Valor = produto.TemQtdMinimaDescontoAtual ? produto.PrecoVenda.ToString().Replace(",", "").Replace(".", "") : produto.PrecoVendaComDescontoCondicionalAtual.ToString().Replace(",", "").Replace(".", "");
                    // Shelf life in days with leading zeros, e.g. 7 becomes "007".
                    string Validade = produto.DiasValidade.ToString("000");

                    // Pads with zeros on the left or keeps the first six characters. For example,
                    // "123" becomes "000123" and "1234567" becomes "123456". Each pass moves the
                    // length toward six, so the loop ends.
                    while (Codigo.Length != 6)
                    {
                        if (Codigo.Length > 6)
                            Codigo = Codigo.Substring(0, 6);

                        if (Codigo.Length < 6)
                            Codigo = "0" + Codigo;
                    }

                    // Units with zero decimal places get U instead of the default P.
                    if (produto.Unidade.NumeroCasasDecimais == 0)
                        PorQtd = "U";

                    // Right-pads with spaces or cuts to 22 characters, so "PAO FRANCES" (11
                    // characters) gains 11 trailing spaces.
                    while (Descricao.Length != 22)
                    {
                        if (Descricao.Length > 22)
                            Descricao = Descricao.Substring(0, 22);

                        if (Descricao.Length < 22)
                            Descricao = Descricao + " ";
                    }

                    // Left-pads with zeros to seven characters, so "1250" becomes "0001250". A
                    // longer value keeps its leftmost seven characters.
                    while (Valor.Length != 7)
                    {
                        if (Valor.Length > 7)
                            Valor = Valor.Substring(0, 7);

                        if (Valor.Length < 7)
                            Valor = "0" + Valor;
                    }

                    if (_ingredientes == true)
                    {
                        // Only products with non-blank Ingredientes produce a record. The record
                        // is a run of spaces, Codigo twice and the raw text, with no accent
                        // stripping or padding, followed by a separate line holding "@".
                        if (produto.Ingredientes != null && produto.Ingredientes.Trim().Length > 0)
                        {
                            txtIngredientes.WriteLine("            " + Codigo + Codigo + produto.Ingredientes);
                            txtIngredientes.WriteLine("@");
                        }
                    }

                    if (_departamentos == true)
                    {
                        // One SETORES.TXT line is written per product, not per department, so a
                        // department shared by several products appears several times. Its
                        // description is accent-stripped, fitted to 12 characters and followed by
                        // Codigo and seven zeros.
                        if (produto.GetDepartamento() != null)
                        {
                            string DepartamentoDescricao = ClsString.TiraAcentos(produto.GetDepartamento().Descricao).Replace("ç", "c").Replace("Ç", "C");

                            while (DepartamentoDescricao.Length != 12)
                            {
                                if (DepartamentoDescricao.Length > 12)
                                    DepartamentoDescricao = DepartamentoDescricao.Substring(0, 12);

                                if (DepartamentoDescricao.Length < 12)
                                    DepartamentoDescricao = DepartamentoDescricao + " ";
                            }

                            txtDepartamentos.WriteLine(DepartamentoDescricao + Codigo + "0000000");
                        }
                    }

                    // Default tail for the product line. It is a blank block ending in 0000 when
                    // nutrition export is on, used for products without nutrition data, and
                    // nothing when nutrition export is off.
                    string InformacoesNutricionaisExtensao = "                                                                                                                              0000";
                    if (!_informacoesNutricionais)
                        InformacoesNutricionaisExtensao = "";

                    if (_informacoesNutricionais == true)
                    {
                        if (produto.GetInformacoesNutricionais() != null)
                        {
                            // This blank portion text stays when PorcaoDe is zero or negative, so
                            // the NUTRI.TXT line keeps a portion column either way.
                            string DescririaoPorcao = "                                   ";
                            if (produto.GetInformacoesNutricionais().PorcaoDe > 0)
                            {
                                // Reflection finds the member named after the DecimalMedidaCaseira
                                // value and reads its DescriptionAttribute. If no member matches,
                                // or the member has no description, _MedidaCaseira stays empty.
                                MemberInfo[] memberInfo = produto.GetInformacoesNutricionais().DecimalMedidaCaseira.GetType().GetMember(produto.GetInformacoesNutricionais().DecimalMedidaCaseira.ToString());
                                string _MedidaCaseira = "";
                                if (memberInfo != null && memberInfo.Length > 0)
                                {
                                    var _Attribute = memberInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
                                    if (_Attribute != null && _Attribute.Length > 0)
                                    {
                                        _MedidaCaseira = ((DescriptionAttribute)_Attribute[0]).Description;
                                    }
                                }

                                // The amount is followed directly by UnPorcao's text, e.g. 50 with
                                // a unit printing as g gives "50g". The household measure in
                                // parentheses is added only when InteiraMedidaCaseira is positive,
                                // and the loop below fits the whole text to 35 characters.
                                DescririaoPorcao = produto.GetInformacoesNutricionais().PorcaoDe + produto.GetInformacoesNutricionais().UnPorcao.ToString();

                                if (produto.GetInformacoesNutricionais().InteiraMedidaCaseira > 0)
                                    DescririaoPorcao += " (" + produto.GetInformacoesNutricionais().InteiraMedidaCaseira + " " + _MedidaCaseira + " " + produto.GetInformacoesNutricionais().MedidaCaseira + ")";

                                while (DescririaoPorcao.Length != 35)
                                {
                                    if (DescririaoPorcao.Length > 35)
                                        DescririaoPorcao = DescririaoPorcao.Substring(0, 35);

                                    if (DescririaoPorcao.Length < 35)
                                        DescririaoPorcao = DescririaoPorcao + " ";
                                }
                            }

                            // Each gram quantity uses the "0000.0" format with the separator
                            // removed, giving five digits with one implied decimal: 3.2 becomes
                            // "00032". Each daily-value percentage gets four digits (12 becomes
                            // "0012"), and energy gets five (250 becomes "00250").
                            string NutricionaisRegistro = "";
                            NutricionaisRegistro += produto.GetInformacoesNutricionais().ValorEnergetico.ToString("00000");
                            NutricionaisRegistro += produto.GetInformacoesNutricionais().VDValorEnergetico.ToString("0000");

                            NutricionaisRegistro += produto.GetInformacoesNutricionais().Carboidratos.ToString("0000.0").Replace(",", "").Replace(".", "");
                            NutricionaisRegistro += produto.GetInformacoesNutricionais().VDCarboidratos.ToString("0000");

                            NutricionaisRegistro += produto.GetInformacoesNutricionais().Proteinas.ToString("0000.0").Replace(",", "").Replace(".", "");
                            NutricionaisRegistro += produto.GetInformacoesNutricionais().VDProteinas.ToString("0000");

                            NutricionaisRegistro += produto.GetInformacoesNutricionais().GordurasTotais.ToString("0000.0").Replace(",", "").Replace(".", "");
                            NutricionaisRegistro += produto.GetInformacoesNutricionais().VDGordurasTotais.ToString("0000");

                            NutricionaisRegistro += produto.GetInformacoesNutricionais().GordurasSaturadas.ToString("0000.0").Replace(",", "").Replace(".", "");
                            NutricionaisRegistro += produto.GetInformacoesNutricionais().VDGordurasSaturadas.ToString("0000");

                            NutricionaisRegistro += produto.GetInformacoesNutricionais().GordurasTrans.ToString("0000.0").Replace(",", "").Replace(".", "");
                            // Trans fat has no daily-value figure here, so four zeros take that
                            // field's place and keep the later fields at their positions.
                            NutricionaisRegistro += "0000";

                            NutricionaisRegistro += produto.GetInformacoesNutricionais().FibraAlimentar.ToString("0000.0").Replace(",", "").Replace(".", "");
                            NutricionaisRegistro += produto.GetInformacoesNutricionais().VDFibraAlimentar.ToString("0000");

                            // Literal filler between fibre and sodium, written unchanged for every
                            // product.
                            NutricionaisRegistro += "******************";

                            NutricionaisRegistro += produto.GetInformacoesNutricionais().Sodio.ToString("0000.0").Replace(",", "").Replace(".", "");
                            NutricionaisRegistro += produto.GetInformacoesNutricionais().VDSodio.ToString("0000");

                            // The NUTRI.TXT line is the padded code, the portion text and the
                            // block. The same portion text and block are reused for the product
                            // line tail below.
                            txtInformacoesNutricionais.WriteLine(Codigo + DescririaoPorcao + NutricionaisRegistro);

                            // The tare weight uses the "0.000" format without its separator, so
                            // 0.015 becomes "0015". Without a tare, the four zeros stay.
                            string TaraComplemento = "0000";
                            if (produto.GetTara() != null)
                                TaraComplemento = produto.GetTara().Tara.ToString("0.000").Replace(",", "").Replace(".", "");

                            // Replaces the default tail, so this product's line repeats its
                            // nutrition data and tare after an "@".
                            InformacoesNutricionaisExtensao = "@" + DescririaoPorcao + NutricionaisRegistro + TaraComplemento;
                        }
                    }

                    // The product line is written last because it needs
                    // InformacoesNutricionaisExtensao as set by the nutrition step above.
                    if (_produtos == true)
                        txtProdutos.WriteLine(Codigo + PorQtd + Descricao + Valor + Validade + InformacoesNutricionaisExtensao);
                }
            }

            // Each writer is closed under the same flag that opened it, so a writer left null when
            // its flag was off is never touched.
            if (_produtos == true)
                txtProdutos.Close();

            if (_ingredientes == true)
                txtIngredientes.Close();

            if (_informacoesNutricionais == true)
                txtInformacoesNutricionais.Close();

            if (_departamentos == true)
                txtDepartamentos.Close();

            // Reaching this line always returns true; exceptions from file access or product data
            // propagate to the caller.
            return true;
        }

        /// <summary>
        /// Writes ITENSMGV.TXT, INFNUTRI.TXT, DEPTO.TXT and TARA.TXT depending on the flags, and
        /// pVersao2ou3 changes only the filler inside product records. Nutrition tables,
        /// departments and tares are written once each. Product records refer to them by code,
        /// which links the files together.
        /// </summary>
        public bool GerarArquivosMGV5(string pSelectedPath, bool pVersao2ou3)
        {

            if (_produtosExportar == null || _produtosExportar.Count == 0)
                _produtosExportar = ClsProduto.Get(true);

            ClsConfigProduto clsConfigProduto = ClsConfigProduto.GetInstancia();

            string ProdutosPath = null;
            TextWriter txtProdutos = null;
            if (_produtos == true)
            {
                ProdutosPath = pSelectedPath + @"\ITENSMGV.TXT";
                File.Create(ProdutosPath).Close();
                txtProdutos = File.AppendText(ProdutosPath);
                txtProdutos.Flush();
            }

            string InformacoesNutricionaisPath = null;
            TextWriter txtInformacoesNutricionais = null;
            if (_informacoesNutricionais == true)
            {
                InformacoesNutricionaisPath = pSelectedPath + @"\INFNUTRI.TXT";
                File.Create(InformacoesNutricionaisPath).Close();
                txtInformacoesNutricionais = File.AppendText(InformacoesNutricionaisPath);
                txtInformacoesNutricionais.Flush();
            }

            string DepartamentosPath = null;
            TextWriter txtDepartamentos = null;
            if (_departamentos == true)
            {
                DepartamentosPath = pSelectedPath + @"\DEPTO.TXT";
                File.Create(DepartamentosPath).Close();
                txtDepartamentos = File.AppendText(DepartamentosPath);
                txtDepartamentos.Flush();
            }

            string TarasPath = null;
            TextWriter txtTaras = null;
            if (_taras == true)
            {
                TarasPath = pSelectedPath + @"\TARA.TXT";
                File.Create(TarasPath).Close();
                txtTaras = File.AppendText(TarasPath);
                txtTaras.Flush();
            }

            // These lists record which nutrition tables, departments and tares this call has
            // already written. They are local, so every call starts fresh and repeats nothing
            // within its own output.
            List<ClsInformacoesNutricionais> _informacoesNutricionaisImportadas = new List<ClsInformacoesNutricionais>();
            List<ClsDepartamento> _departamentosExportados = new List<ClsDepartamento>();
            List<ClsTara> _tarasExportadas = new List<ClsTara>();

            foreach (var produto in _produtosExportar)
            {
                if (produto.ProdutoBalanca)
                {
                    if (_produtos == true)
                    {
                        string Descricao = ClsString.TiraAcentos(produto.Descricao).Replace("ç", "c").Replace("Ç", "C");
                        string Valor = produto.TemQtdMinimaDescontoAtual ? produto.PrecoVenda.ToString().Replace(",", "").Replace(".", "") : produto.PrecoVendaComDescontoCondicionalAtual.ToString().Replace(",", "").Replace(".", "");
                        string Codigo = produto.GetCodigoBalanca();

                        // Set to 1 for units with no decimal places, 0 otherwise.
                        string UnidadeVenda = "0";
                        if (produto.Unidade.NumeroCasasDecimais == 0)
                            UnidadeVenda = "1";

                        // Pads with zeros on the left or keeps the first six characters, the same
                        // rule as in GerarArquivosFilizola.
                        while (Codigo.Length != 6)
                        {
                            if (Codigo.Length > 6)
                                Codigo = Codigo.Substring(0, 6);

                            if (Codigo.Length < 6)
                                Codigo = "0" + Codigo;
                        }

                        // Accent-stripped description, right-padded with spaces or cut to 25
                        // characters.
                        while (Descricao.Length != 25)
                        {
                            if (Descricao.Length > 25)
                                Descricao = Descricao.Substring(0, 25);

                            if (Descricao.Length < 25)
                                Descricao = Descricao + " ";
                        }

                        // Price fitted to six characters, so "1250" becomes "001250". A longer
                        // value keeps its first six characters.
                        while (Valor.Length != 6)
                        {
                            if (Valor.Length > 6)
                                Valor = Valor.Substring(0, 6);

                            if (Valor.Length < 6)
                                Valor = "0" + Valor;
                        }

                        // Six-digit code of the product's nutrition table, or zeros when there is
                        // none. The same code follows the leading N of that table's INFNUTRI.TXT
                        // record.
                        string Grupo2 = "000000";
                        if (produto.GetInformacoesNutricionais() != null)
                            Grupo2 = produto.GetInformacoesNutricionais().Codigo.ToString("000000");

                        // Two-digit department code, or "01" when there is no department. It
                        // matches the code at the start of the department's DEPTO.TXT line.
                        string GrupoNutricional = "01";
                        if (produto.GetDepartamento() != null)
                            GrupoNutricional = produto.GetDepartamento().Codigo.ToString("00");

                        // Set to 1 when DiasValidade is positive, 0 otherwise.
                        string AceitaDesconto = "0";
                        if (produto.DiasValidade > 0)
                            AceitaDesconto = "1";

                        // Four-digit tare code matching the start of the tare's TARA.TXT line, or
                        // zeros when there is no tare.
                        string TaraUtilizada = "0000";
                        if (produto.GetTara() != null)
                            TaraUtilizada = produto.GetTara().Codigo.ToString("0000");

                        string Registro = "";
                        // Both variants begin with the same fields: department, unit type, code,
                        // price, three-digit shelf life and description. They differ only in the
                        // literal filler blocks after AceitaDesconto and after TaraUtilizada.
                        if (pVersao2ou3)
                        {
                            Registro = GrupoNutricional + UnidadeVenda + Codigo + Valor + produto.DiasValidade.ToString("000") + Descricao +
                                        "                         0000000000" + Grupo2 + AceitaDesconto + "10000                        0000" +
                                        TaraUtilizada + "0000000000000000            ";
                        }
                        else
                        {
                            Registro = GrupoNutricional + UnidadeVenda + Codigo + Valor + produto.DiasValidade.ToString("000") + Descricao +
                                                 "                         0000000000" + Grupo2 + AceitaDesconto + "100000000000000000000000000000000" +
                                                 TaraUtilizada + "0000000000000000000000000000000000";
                        }

                        txtProdutos.WriteLine(Registro);
                    }

                    if (_departamentos == true)
                    {
                        if (produto.GetDepartamento() != null)
                        {
                            // When the list is empty, the Count test skips the lookup; otherwise
                            // Exists compares GetId values. A department used by many products is
                            // therefore written once, at its first product.
                            if (_departamentosExportados.Count == 0 || !_departamentosExportados.Exists(d => d.GetId() == produto.GetDepartamento().GetId()))
                            {
                                _departamentosExportados.Add(produto.GetDepartamento());

                                // Unlike the product description, this text is not accent-stripped
                                // before it is right-padded or cut to 40 characters.
                                string Descricao = produto.GetDepartamento().Descricao;

                                while (Descricao.Length != 40)
                                {
                                    if (Descricao.Length > 40)
                                        Descricao = Descricao.Substring(0, 40);

                                    if (Descricao.Length < 40)
                                        Descricao = Descricao + " ";
                                }

                                txtDepartamentos.WriteLine(produto.GetDepartamento().Codigo.ToString("00") + Descricao);
                            }
                        }
                    }

                    if (_informacoesNutricionais == true)
                    {
                        if (produto.GetInformacoesNutricionais() != null)
                        {
                            // Duplicates are detected by GetId, so two products sharing one
                            // nutrition table produce a single INFNUTRI.TXT record.
                            if (_informacoesNutricionaisImportadas.Count == 0 || !_informacoesNutricionaisImportadas.Exists(infN => infN.GetId() == produto.GetInformacoesNutricionais().GetId()))
                            {
                                _informacoesNutricionaisImportadas.Add(produto.GetInformacoesNutricionais());

                                // The record opens with the letter N, then the six-digit table
                                // code, a literal 0, and the three-digit portion amount.
                                string Codigo = "N";

                                string codigo_receita = produto.GetInformacoesNutricionais().Codigo.ToString("000000");
                                string grupo_de_nutrientes = "0";
                                string quantidade_de_porcao = produto.GetInformacoesNutricionais().PorcaoDe.ToString("000");

                                // These values are cast to int and written without a format, so
                                // each takes one character only while the number is between 0 and
                                // 9.
                                string unidade_da_porcao = ((int)produto.GetInformacoesNutricionais().UnPorcao).ToString();
                                string quantidade_inteira_da_medida = produto.GetInformacoesNutricionais().InteiraMedidaCaseira.ToString("00");
                                string unidade_da_medida = ((int)produto.GetInformacoesNutricionais().DecimalMedidaCaseira).ToString();
                                string descricao_medida_caseira = ((int)produto.GetInformacoesNutricionais().MedidaCaseira).ToString("00");
                                string valor_energetico_kcal = produto.GetInformacoesNutricionais().ValorEnergetico.ToString("0000");
                                // Widths differ by nutrient. Carbohydrate uses "000.0" and gives
                                // four digits (12.3 becomes "0123"). The other gram values use
                                // "00.0" and give three (4.5 becomes "045"), and sodium uses
                                // "0000.0" and gives five.
                                string carboidrato_g = produto.GetInformacoesNutricionais().Carboidratos.ToString("000.0").Replace(",", "").Replace(".", "");
                                string proteinas_g = produto.GetInformacoesNutricionais().Proteinas.ToString("00.0").Replace(",", "").Replace(".", "");
                                string gordura_total_g = produto.GetInformacoesNutricionais().GordurasTotais.ToString("00.0").Replace(",", "").Replace(".", "");
                                string gordura_saturada_g = produto.GetInformacoesNutricionais().GordurasSaturadas.ToString("00.0").Replace(",", "").Replace(".", "");
                                string gordura_trans_g = produto.GetInformacoesNutricionais().GordurasTrans.ToString("00.0").Replace(",", "").Replace(".", "");
                                string fibra_alimentar_g = produto.GetInformacoesNutricionais().FibraAlimentar.ToString("00.0").Replace(",", "").Replace(".", "");
                                string sodio_mg = produto.GetInformacoesNutricionais().Sodio.ToString("0000.0").Replace(",", "").Replace(".", "");

                                txtInformacoesNutricionais.WriteLine(Codigo + codigo_receita + grupo_de_nutrientes + quantidade_de_porcao + unidade_da_porcao + quantidade_inteira_da_medida +
                                                                     unidade_da_medida + descricao_medida_caseira + valor_energetico_kcal + carboidrato_g + proteinas_g + gordura_total_g + gordura_saturada_g +
                                                                     gordura_trans_g + fibra_alimentar_g + sodio_mg);
                            }
                        }
                    }

                    if (_taras == true)
                    {
                        if (produto.GetTara() != null)
                        {
                            // Tares are deduplicated by GetId like departments and nutrition
                            // tables, so each tare is written at its first product only.
                            if (_tarasExportadas.Count == 0 || !_tarasExportadas.Exists(tara => tara.GetId() == produto.GetTara().GetId()))
                            {
                                _tarasExportadas.Add(produto.GetTara());
                                // The line is the four-digit code, then the weight from "000.000"
                                // with the separator removed (0.015 becomes "000015"), then the
                                // unpadded description.
                                txtTaras.WriteLine(produto.GetTara().Codigo.ToString("0000") + produto.GetTara().Tara.ToString("000.000").Replace(",", "").Replace(".", "") +
                                                produto.GetTara().Descricao);
                            }
                        }
                    }
                }

            }

            // Only writers whose flag was set were opened, so each Close is guarded by the same
            // flag.
            if (_produtos == true)
                txtProdutos.Close();

            if (_informacoesNutricionais == true)
                txtInformacoesNutricionais.Close();

            if (_departamentos == true)
                txtDepartamentos.Close();

            if (_taras == true)
                txtTaras.Close();

            return true;
        }

        /// <summary>
        /// Writes product lines to Produtos.txt padded with spaces instead of zeros, skipping
        /// products whose ProdutoBalanca is false. The shared fallback load and the
        /// File.Create-then-AppendText pattern work as in the other methods.
        /// </summary>
        public bool GerarArquivosUrano(string pSelectedPath)
        {
            if (_produtosExportar == null || _produtosExportar.Count == 0)
                _produtosExportar = ClsProduto.Get(true);

            ClsConfigProduto clsConfigProduto = ClsConfigProduto.GetInstancia();

            string ProdutosPath = null;
            TextWriter txtProdutos = null;
            if (_produtos == true)
            {
                ProdutosPath = pSelectedPath + @"\Produtos.txt";
                File.Create(ProdutosPath).Close();
                txtProdutos = File.AppendText(ProdutosPath);
                txtProdutos.Flush();
            }

            string InformacoesNutricionaisPath = null;
            TextWriter txtInformacoesNutricionais = null;
            if (_informacoesNutricionais == true)
            {
                InformacoesNutricionaisPath = pSelectedPath + @"\NUTRI.TXT";
                File.Create(InformacoesNutricionaisPath).Close();
                txtInformacoesNutricionais = File.AppendText(InformacoesNutricionaisPath);
                txtInformacoesNutricionais.Flush();
            }

            string IngredientesPath = null;
            TextWriter txtIngredientes = null;
            if (_ingredientes == true)
            {
                IngredientesPath = pSelectedPath + @"\REC_ASS.TXT";
                File.Create(IngredientesPath).Close();
                txtIngredientes = File.AppendText(IngredientesPath);
                txtIngredientes.Flush();
            }

            string DepartamentosPath = null;
            TextWriter txtDepartamentos = null;
            if (_departamentos == true)
            {
                DepartamentosPath = pSelectedPath + @"\SETORES.TXT";
                File.Create(DepartamentosPath).Close();
                txtDepartamentos = File.AppendText(DepartamentosPath);
                txtDepartamentos.Flush();
            }

            foreach (var produto in _produtosExportar)
            {
                if (produto.ProdutoBalanca)
                {
                    string Codigo = produto.GetCodigoBalanca();
                    string Descricao = ClsString.TiraAcentos(produto.Descricao).Replace("ç", "c").Replace("Ç", "C");
                    // The price keeps its decimal separator here, unlike the other layouts, so the
                    // text follows the current culture, e.g. "12,50" or "12.50".
                    string Valor = produto.TemQtdMinimaDescontoAtual ? produto.PrecoVenda.ToString() : produto.PrecoVendaComDescontoCondicionalAtual.ToString();
                    string Validade = produto.DiasValidade.ToString();

                    // Single space written between the code, the type and the description.
                    string _ = " ";
                    // Tipo stays 0 for units with decimal places and becomes 6 when the unit has
                    // none.
                    int Tipo = 0;

                    if (produto.Unidade.NumeroCasasDecimais == 0)
                    {
                        Tipo = 6;
                    }

                    // Right-aligns the code in five characters with leading spaces, so "42"
                    // becomes "   42". A longer code keeps its first five characters.
                    while (Codigo.Length != 5)
                    {
                        if (Codigo.Length > 5)
                            Codigo = Codigo.Substring(0, 5);

                        if (Codigo.Length < 5)
                            Codigo = " " + Codigo;
                    }

                    // Right-pads with spaces or cuts the description to 20 characters, with no
                    // separator before the price that follows.
                    while (Descricao.Length != 20)
                    {
                        if (Descricao.Length > 20)
                            Descricao = Descricao.Substring(0, 20);

                        if (Descricao.Length < 20)
                            Descricao = Descricao + " ";
                    }

                    // Right-aligns the price in nine characters with spaces, so "12,50" becomes "
                    // 12,50".
                    while (Valor.Length != 9)
                    {
                        if (Valor.Length > 9)
                            Valor = Valor.Substring(0, 9);

                        if (Valor.Length < 9)
                            Valor = " " + Valor;
                    }

                    // Right-aligns the shelf life in five characters, so "30" becomes "   30".
                    while (Validade.Length != 5)
                    {
                        if (Validade.Length > 5)
                            Validade = Validade.Substring(0, 5);

                        if (Validade.Length < 5)
                            Validade = " " + Validade;
                    }

                    // The line ends with a literal D after the shelf life.
                    if (_produtos == true)
                        txtProdutos.WriteLine(Codigo + _ + Tipo.ToString() + _ + Descricao + Valor + Validade + "D");
                }
            }

            if (_produtos == true)
                txtProdutos.Close();

            if (_ingredientes == true)
                txtIngredientes.Close();

            if (_informacoesNutricionais == true)
                txtInformacoesNutricionais.Close();

            if (_departamentos == true)
                txtDepartamentos.Close();

            return true;
        }

        /// <summary>
        /// Writes only Produtos.txt, and only when _produtos is set; no other flag is read.
        /// Products are sorted by scale code and numbered from 1 in that order. The method returns
        /// true whether or not the file was requested.
        /// </summary>
        public bool GerarArquivosRamuza(string pSelectedPath)
        {
            if (_produtosExportar == null || _produtosExportar.Count == 0)
                _produtosExportar = ClsProduto.Get(true).FindAll(it => it.ProdutoBalanca == true);

            // Sorts by the scale code as text, so "10" comes before "9". The sorted list replaces
            // the field and stays sorted for later calls on this instance.
            this._produtosExportar = this._produtosExportar.OrderBy(it => it.GetCodigoBalanca()).ToList();

            string ProdutosPath = pSelectedPath + @"\Produtos.txt";
            if (_produtos == true)
            {
                // Passing false for append makes StreamWriter overwrite any existing file. The
                // using block closes the writer even when a line throws.
                using (StreamWriter txtProdutos = new StreamWriter(ProdutosPath, false))
                {
                    // Line sequence number, starting at 1 and written with four digits, so the
                    // first product gets "0001".
                    int itemCodigo = 0;
                    foreach (var produto in _produtosExportar)
                    {
                        itemCodigo++;
                        StringBuilder produtoTxt = new StringBuilder();
                        produtoTxt.Append(itemCodigo.ToString("0000"));
                        produtoTxt.Append("A");
                        produtoTxt.Append("0");
                        // The code is six characters long: the first six if the code is longer,
                        // otherwise padded with zeros on the left, e.g. "123" becomes "000123".
                        produtoTxt.Append(produto.GetCodigoBalanca().Length >= 6 ? produto.GetCodigoBalanca().Substring(0, 6) : produto.GetCodigoBalanca().PadLeft(6, '0'));
                        string validade = produto.DiasValidade.ToString();
                        // The "0000.00" format always gives two decimals, so 12.5 becomes
                        // "0012.50" and then "001250".
                        if (produto.TemQtdMinimaDescontoAtual)
                            produtoTxt.Append(produto.PrecoVenda.ToString("0000.00").Replace(",", "").Replace(".", ""));
                        else
                            produtoTxt.Append(produto.PrecoVendaComDescontoCondicionalAtual.ToString("0000.00").Replace(",", "").Replace(".", ""));
                        // A null Unidade counts as zero decimal places, so it writes 1, the same
                        // as a unit with no decimals.
                        produtoTxt.Append((produto.Unidade?.NumeroCasasDecimais ?? 0) == 0 ? "1" : "0");
                        // Shelf life in three digits, e.g. 30 becomes "030".
                        produtoTxt.Append(produto.DiasValidade.ToString("000"));
                        // From here to the "##" marker every value is a fixed literal: zero
                        // fields, then the numbers 01 to 12, each followed by "00000" and "000".
                        produtoTxt.Append("0000000000000");
                        produtoTxt.Append("00000");
                        produtoTxt.Append("00");
                        produtoTxt.Append("01");
                        produtoTxt.Append("00000");
                        produtoTxt.Append("000");
                        produtoTxt.Append("02");
                        produtoTxt.Append("00000");
                        produtoTxt.Append("000");
                        produtoTxt.Append("03");
                        produtoTxt.Append("00000");
                        produtoTxt.Append("000");
                        produtoTxt.Append("04");
                        produtoTxt.Append("00000");
                        produtoTxt.Append("000");
                        produtoTxt.Append("05");
                        produtoTxt.Append("00000");
                        produtoTxt.Append("000");
                        produtoTxt.Append("06");
                        produtoTxt.Append("00000");
                        produtoTxt.Append("000");
                        produtoTxt.Append("07");
                        produtoTxt.Append("00000");
                        produtoTxt.Append("000");
                        produtoTxt.Append("08");
                        produtoTxt.Append("00000");
                        produtoTxt.Append("000");
                        produtoTxt.Append("09");
                        produtoTxt.Append("00000");
                        produtoTxt.Append("000");
                        produtoTxt.Append("10");
                        produtoTxt.Append("00000");
                        produtoTxt.Append("000");
                        produtoTxt.Append("11");
                        produtoTxt.Append("00000");
                        produtoTxt.Append("000");
                        produtoTxt.Append("12");
                        produtoTxt.Append("00000");
                        produtoTxt.Append("000");
                        produtoTxt.Append("##"); // Indicador inicial de informações do produto, este indicador aponta o inicio da descrição
                        // The description is accent-stripped but not padded or cut, so line length
                        // varies with the product name.
                        produtoTxt.Append(ClsString.TiraAcentos(produto.Descricao).Replace("ç", "c").Replace("Ç", "C"));
                        // Two more "##" markers follow, with empty text appended after each.
                        produtoTxt.Append("##");
                        produtoTxt.Append("");
                        produtoTxt.Append("##");
                        produtoTxt.Append("");

                        // Each product becomes one line built in its own StringBuilder.
                        txtProdutos.WriteLine(produtoTxt.ToString());
                    }
                }
            }

            return true;
        }
    }
}
