/*
 * Builds a pipe-delimited text export of company, product, unit-of-measure and product-group
 * records in memory, then lets the user save it as a .txt file. The generate handler reads the
 * company, fiscal and export configuration singletons and loads the product list. For each product
 * kept by the stock filter it writes the record types whose checkboxes are ticked. Unit and group
 * lines follow after the whole product loop. The text lives in _arquivo, which both button
 * handlers share, so saving only works after a generation has run. Every field goes through
 * AdicionarValor and every line ends with AdicionarFinalLinha, so "0150", "UN", "Unidade" become
 * "|0150|UN|Unidade|" plus a newline.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Componentes;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Administrativo.Parametrizacoes.ConfigDominio;
using JalneRo.Properties;

namespace JalneRo.Relatorios.Fiscal.Dominio {
    public class FrmGerarArquivoDominio : Padroes.FrmModeloSimple {
        /// <summary>
        /// Null until the first generation. Each generation that gets past the saldo-final question
        /// replaces it with a new builder, and the save button writes whatever it holds.
        /// </summary>
        private StringBuilder _arquivo;

        private ButtonDefault btnGerarArquivo;
        private ButtonDefault btnSalvar;
        private SaveFileDialog sfdArquivo;
        private GroupBoxDefault groupBoxDefault1;
        private CheckBoxDefault chkIdentificacaoEmpresa;
        private CheckBoxDefault chkGrupoProdutos;
        private CheckBoxDefault chkProdutosUnidadeMedida;
        private CheckBoxDefault chkProdutosSaldoFinal;
        private CheckBoxDefault chkCadastroProdutos;
        private CheckBoxDefault chkProdutosVigencia;
        private ButtonDefault btnConfiguracoes;
        private GroupBoxDefault groupBoxDefault2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Ticks every record type by default except 0140, which is pre-ticked only when the local
        /// clock reads 31 December. The click handler asks again about that same date.
        /// </summary>
        public FrmGerarArquivoDominio()
            : base(Administrativo.Usuario.EnumModulo.rel_exportar_dominio) {
            InitializeComponent();

            chkIdentificacaoEmpresa.Checked = true;
            chkCadastroProdutos.Checked = true;
            chkProdutosVigencia.Checked = true;
            chkProdutosSaldoFinal.Checked = (DateTime.Now.Day == 31) && (DateTime.Now.Month == 12);
            chkProdutosUnidadeMedida.Checked = true;
            chkGrupoProdutos.Checked = true;

            EstadoInativo();
        }

        /// <summary>
        /// Appends one field. A null becomes empty, any '|' inside the value is removed so it
        /// cannot split the field, and the value is trimmed. Then a leading pipe is written, so "
        /// A|B " becomes "|AB". Callers keep the column position by passing "" for blank fields,
        /// never by skipping the call.
        /// </summary>
        private void AdicionarValor(string pValor) {
            if (pValor == null)
                pValor = "";

            pValor = pValor.Replace("|", "").Trim();
            _arquivo.Append("|");
            _arquivo.Append(pValor);
        }

        /// <summary>
        /// Closes the current line with the trailing pipe that the field-leading pipes leave open.
        /// AppendLine then adds Environment.NewLine.
        /// </summary>
        private void AdicionarFinalLinha() {
            _arquivo.AppendLine("|");
        }

        /// <summary>
        /// Keeps only the characters that Char.IsNumber accepts, so "12.345-6" becomes "123456".
        /// Null gives "". Char.IsNumber also accepts other Unicode numerics such as '²'.
        /// </summary>
        private string DeixarSomenteNumeros(string pValor) {
            if (pValor == null)
                return "";

            string lRetorn = "";

            foreach (char lChar in pValor) {
                if (Char.IsNumber(lChar))
                    lRetorn += lChar.ToString();
            }

            return lRetorn;
        }

        /// <summary>
        /// Maps accented Latin vowels and cedillas to plain letters, turns ampersands into "e",
        /// then strips the listed symbols. For example, "Ação &amp; Cia 50%" becomes "Acao e Cia
        /// 50". A null input appends nothing, so the result is "".
        /// </summary>
        private string RemoverAcentos(string s) {
            StringBuilder sbReturn = new StringBuilder();
            var arrayText = new[] { 'º', 'ª', '§', '~', '¹', '²', '³', '£', '¢', '¬', '@', '%', '$', '¨', '°' };
            sbReturn.Append(s);
            sbReturn.Replace("Á", "A").Replace("À", "A").Replace("Â", "A").Replace("Ã", "A").Replace("Ä", "A");
            sbReturn.Replace("á", "a").Replace("à", "a").Replace("â", "a").Replace("ã", "a").Replace("ä", "a");
            sbReturn.Replace("É", "E").Replace("È", "E").Replace("Ê", "E").Replace("Ë", "E");
            sbReturn.Replace("é", "e").Replace("è", "e").Replace("ê", "e").Replace("ë", "e");
            sbReturn.Replace("Í", "I").Replace("Ì", "I").Replace("Î", "I").Replace("Ï", "I");
            sbReturn.Replace("í", "i").Replace("ì", "i").Replace("î", "i").Replace("ï", "i");
            sbReturn.Replace("Ó", "O").Replace("Ò", "O").Replace("Ô", "O").Replace("Õ", "O").Replace("Ö", "O");
            sbReturn.Replace("ó", "o").Replace("ò", "o").Replace("ô", "o").Replace("õ", "o").Replace("ö", "o");
            sbReturn.Replace("Ú", "U").Replace("Ù", "U").Replace("Û", "U").Replace("Ü", "U");
            sbReturn.Replace("ú", "u").Replace("ù", "u").Replace("û", "u").Replace("ü", "u");
            sbReturn.Replace("Ç", "C").Replace("ç", "c");
            // "&amp;" must be replaced before "&". Otherwise the bare ampersand rule would first
            // turn it into "eamp;".
            sbReturn.Replace("&amp;", "e");
            sbReturn.Replace("&", "e");

            int index;
            // Rebuilds the string on each pass and removes only the first symbol found. The loop
            // ends when IndexOfAny returns -1.
            while ((index = sbReturn.ToString().IndexOfAny(arrayText)) >= 0)
                sbReturn = sbReturn.Remove(index, 1);

            return sbReturn.ToString();
        }

        /// <summary>
        /// Rebuilds the whole export from the current database state and configuration on every
        /// click. Record order is the 0000 line, then per product 0100, 0110 and 0140 as ticked,
        /// then all 0150 lines and all 0160 lines.
        /// </summary>
        private void btnGerarArquivo_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;

            try {
                // Answering No or Cancel returns before _arquivo is replaced. The previously
                // generated text therefore stays available to save.
                if (chkProdutosSaldoFinal.Checked) {
                    if ((DateTime.Now.Day != 31) || (DateTime.Now.Month != 12))
                        if (MessageBox.Show("Gerar o registro \"0140 – Produtos – Saldo final\" em dia diferente de 31/12?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
                            return;
                }

                ClsDadosEmpresa lDadosEmpresa = ClsDadosEmpresa.GetInstancia();
                ClsConfigFiscal lConfigFiscal = ClsConfigFiscal.GetInstancia();
                ClsConfigDominio lConfigDominio = ClsConfigDominio.GetInstancia();

                // Starting a fresh builder here means a second click never appends to the first
                // result.
                _arquivo = new StringBuilder();

                if (chkIdentificacaoEmpresa.Checked) {
                    AdicionarValor("0000");
                    // Writes the company CNPJ after ClsStatica.RemoverMascaraCpfCnpj has processed
                    // it.
                    AdicionarValor(ClsStatica.RemoverMascaraCpfCnpj(lDadosEmpresa.CNPJ));
                    AdicionarFinalLinha();
                }

                // Only products of composition type Normal or Composto are loaded.
                List<ClsProduto> lProdutos = ClsProduto.Get(true, new EnumTipoProdutoComposicao?[] { EnumTipoProdutoComposicao.Normal, EnumTipoProdutoComposicao.Composto });

                bool lSoEstoque = false;

                // Asks only when at least one product has stock at or below zero. Yes keeps
                // products with positive stock only, and No exports all of them. With no such
                // product the filter stays off.
                if (lProdutos.Exists(it => it.QtdEstoque <= 0))
                    lSoEstoque = MessageBox.Show("Alguns produtos não tem quantidade em estoque.\nEscolha uma opção para gerar o arquivo:\n<Sim> Somente de produtos com quantidade em estoque\n<Não> De todos os produtos", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes;

                for (int i = 0; i < lProdutos.Count; i++) {
                    // The loop runs on the UI thread, so the caption change and Refresh are what
                    // repaint the progress between products.
                    btnGerarArquivo.Text = "Gerando - " + (i + 1).ToString() + " de " + lProdutos.Count.ToString();
                    Refresh();

                    if ((lProdutos[i].QtdEstoque > 0) || (!lSoEstoque)) {
                        // Loads the full product record by id, one fetch per exported product.
                        // Fiscal settings, barcodes, group and unit come from this object.
                        ClsProdutoFull lProduto = ClsProdutoFull.Get(lProdutos[i].GetId());

                        // Each AdicionarValor is one fixed column of the 0100 line. Adding or
                        // removing a call, even an empty one, shifts every later column.
                        if (chkCadastroProdutos.Checked) {
                            AdicionarValor("0100");
                            AdicionarValor(lProduto.Codigo);
                            AdicionarValor(lProduto.Descricao);
                            AdicionarValor("");
                            AdicionarValor(lProduto.CodNcm);
                            AdicionarValor("");
                            // Writes only the first barcode. An empty field is written when the
                            // list is null or empty.
                            if ((lProduto.CodBarras != null) && (lProduto.CodBarras.Count > 0))
                                AdicionarValor(lProduto.CodBarras[0].CodigoBarras);
                            else
                                AdicionarValor("");
                            AdicionarValor("");
                            // These are the same values written as the code of the 0160 group
                            // lines and the description of the 0150 unit lines.
                            AdicionarValor(lProduto.Grupo.Codigo.ToString());
                            AdicionarValor(lProduto.Unidade.Descricao);
                            AdicionarValor("N");
                            AdicionarValor("O");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("N");
                            AdicionarValor("");
                            // All three use the current culture's decimal separator. Cost 2.5 and
                            // stock 4 give "2.500", "4.00000" and total "10.000", where the total
                            // is cost times quantity.
                            AdicionarValor(lProduto.PrecoCusto.ToString("0.000"));
                            AdicionarValor(lProduto.QtdEstoque.ToString("0.00000"));
                            decimal lValorTotal = (lProduto.PrecoCusto * lProduto.QtdEstoque);
                            AdicionarValor(lValorTotal.ToString("0.000"));

                            // ICMS entry tax situation and rate come from the product's own entry
                            // configuration when the product says to inform them. Otherwise the
                            // company-wide entry default is used.
                            if (lProduto.InformarIcmsEntrada) {
                                AdicionarValor(lProduto.ConfigFiscalEntrada.GetIcms().SitTrib.Codigo);
                                AdicionarValor(lProduto.ConfigFiscalEntrada.GetIcms().ValorAliquota.ToString("0.00"));
                            }
                            else {
                                AdicionarValor(lConfigFiscal.Entrada.GetIcms().SitTrib.Codigo);
                                AdicionarValor(lConfigFiscal.Entrada.GetIcms().ValorAliquota.ToString("0.00"));
                            }

                            AdicionarValor("");
                            AdicionarValor("M");
                            AdicionarValor("");
                            AdicionarValor("N");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("N");
                            AdicionarValor("");
                            AdicionarValor("N");
                            AdicionarValor("");
                            AdicionarValor("N");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("N");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("N");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");

                            // Maps the product type to a numeric code, for example
                            // ProdutoIntermediario to "2" and Outras to "99". Any unlisted type
                            // throws. The catch below shows that error, which stops the whole
                            // generation at that product.
                            switch (lProduto.Tipo) {
                                case EnumTipoProduto.MercadoriaParaRevenda: AdicionarValor("0"); break;
                                case EnumTipoProduto.MateriaPrima: AdicionarValor("1"); break;
                                case EnumTipoProduto.Embalagem: AdicionarValor("5"); break;
                                case EnumTipoProduto.ProdutoEmProcesso: AdicionarValor("3"); break;
                                case EnumTipoProduto.ProdutoAcabado: AdicionarValor("4"); break;
                                case EnumTipoProduto.Subproduto: AdicionarValor("6"); break;
                                case EnumTipoProduto.ProdutoIntermediario: AdicionarValor("2"); break;
                                case EnumTipoProduto.MaterialDeUsoEConsumo: AdicionarValor("7"); break;
                                case EnumTipoProduto.AtivoImobilizado: AdicionarValor("8"); break;
                                case EnumTipoProduto.Servicos: AdicionarValor("9"); break;
                                case EnumTipoProduto.OutrosInsumos: AdicionarValor("10"); break;
                                case EnumTipoProduto.Outras: AdicionarValor("99"); break;
                                default: throw new Exception("Tipo do produto não identificado: " + lProduto.Tipo.ToString());
                            }

                            AdicionarValor("");
                            // The three stock account codes come from the export configuration and
                            // are the same for every product.
                            AdicionarValor(lConfigDominio.ContaContabilEstoqueEmSeuPoder);
                            AdicionarValor(lConfigDominio.ContaContabilEstoqueEmPoderDeTerceiros);
                            AdicionarValor(lConfigDominio.ContaContabilEstoqueDeTerceirosEmSeuPoder);
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("N");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("N");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarFinalLinha();
                        }

                        // 0110 line. The entry PIS code and rate use the product values when
                        // InformarPisEntrada is set, the COFINS rate follows
                        // InformarCofinsEntrada, and the output PIS code follows InformarPis with
                        // the Saida defaults. Rates use four decimals.
                        if (chkProdutosVigencia.Checked) {
                            AdicionarValor("0110");
                            AdicionarValor(lConfigDominio.DescricaoVigencia);

                            if (lProduto.InformarPisEntrada) {
                                AdicionarValor(lProduto.ConfigFiscalEntrada.SitTribPis.Codigo);
                            }
                            else {
                                AdicionarValor(lConfigFiscal.Entrada.SitTribPis.Codigo);
                            }

                            AdicionarValor(lConfigDominio.VinculoCredito);
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");

                            if (lProduto.InformarPisEntrada) {
                                AdicionarValor(lProduto.ConfigFiscalEntrada.AliquotaPis.ToString("0.0000"));
                            }
                            else {
                                AdicionarValor(lConfigFiscal.Entrada.AliquotaPis.ToString("0.0000"));
                            }

                            if (lProduto.InformarCofinsEntrada) {
                                AdicionarValor(lProduto.ConfigFiscalEntrada.AliquotaCofins.ToString("0.0000"));
                            }
                            else {
                                AdicionarValor(lConfigFiscal.Entrada.AliquotaCofins.ToString("0.0000"));
                            }

                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");

                            if (lProduto.InformarPis) {
                                AdicionarValor(lProduto.SitTribPis.Codigo);
                            }
                            else {
                                AdicionarValor(lConfigFiscal.Saida.SitTribPis.Codigo);
                            }

                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarValor("");
                            AdicionarFinalLinha();
                        }

                        // Stamps today's date. Here quantity has three decimals and cost has five,
                        // the reverse of the 0100 line. Stock 4 and cost 2.5 give "4.000",
                        // "2.50000" and "10.000".
                        if (chkProdutosSaldoFinal.Checked) {
                            AdicionarValor("0140");
                            AdicionarValor(DateTime.Now.ToString("dd/MM/yyyy"));
                            AdicionarValor(lProduto.QtdEstoque.ToString("0.000"));
                            AdicionarValor(lProduto.PrecoCusto.ToString("0.00000"));
                            decimal lValorTotal = (lProduto.QtdEstoque * lProduto.PrecoCusto);
                            AdicionarValor(lValorTotal.ToString("0.000"));
                            AdicionarFinalLinha();
                        }
                    }//quantidade               
                }//for

                // Writes every unit returned by ClsUnidade.Get, whatever the stock filter kept and
                // whether or not an exported product uses that unit.
                if (chkProdutosUnidadeMedida.Checked) {
                    foreach (ClsUnidade lUnidade in ClsUnidade.Get("", true)) {
                        AdicionarValor("0150");
                        AdicionarValor(lUnidade.Descricao);
                        AdicionarValor(lUnidade.DescricaoCompleta);
                        AdicionarFinalLinha();
                    }
                }

                if (chkGrupoProdutos.Checked) {
                    // Writes every group returned by ClsGrupo.Get in the same way, after all
                    // product lines.
                    foreach (ClsGrupo lGrupo in ClsGrupo.Get(null, true)) {
                        AdicionarValor("0160");
                        AdicionarValor(lGrupo.Codigo.ToString());
                        AdicionarValor(lGrupo.Descricao);
                        AdicionarFinalLinha();
                    }
                }

                MessageBox.Show("Arquivo gerado com sucesso.", "Sucesso!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Restores the caption that the loop replaced with the progress text.
                btnGerarArquivo.Text = "Gerar arquivo";
            }
            catch (Exception ex) {
                // Any error ends generation here. _arquivo keeps the lines written before the
                // failure.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Writes the last generated text to the chosen file. StreamWriter with only a path
        /// overwrites an existing file and uses UTF-8 without a byte-order mark.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e) {
            if (_arquivo != null) {
                if (sfdArquivo.ShowDialog() == DialogResult.OK) {
                    try {
                        // Only the SaveFileDialog result is used. The dialog's DefaultExt and
                        // Filter, set in InitializeComponent, shape the chosen name.
                        StreamWriter lSw = new StreamWriter(sfdArquivo.FileName);
                        lSw.Write(_arquivo.ToString());
                        lSw.Close();
                    }
                    catch (Exception ex) {
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            else
                MessageBox.Show("Gere o arquivo primeiro.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Opens the export configuration form as a non-modal child of the same MDI parent and
        /// subscribes to its confirm event. This handler returns at once. Generation reads
        /// ClsConfigDominio on each click.
        /// </summary>
        private void btnConfiguracoes_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;

            try {
                Administrativo.Parametrizacoes.ConfigDominio.FrmConfigDominio lFrmConfigDominio = new Administrativo.Parametrizacoes.ConfigDominio.FrmConfigDominio();
                lFrmConfigDominio.btnConfirmarClick_User += new EventHandler(frmConfigDominio_btnConfirmarClick_User);
                lFrmConfigDominio.MdiParent = MdiParent;
                lFrmConfigDominio.Show();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        private void frmConfigDominio_btnConfirmarClick_User(object sender, EventArgs e) {
        }

        /// <summary>
        /// Standard designer disposal of the components container before the base form disposes
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. The checkbox captions carry the record codes each one controls, the
        /// generate, save and config buttons are wired to their handlers, and the save dialog is
        /// limited to *.txt.
        /// </summary>
        private void InitializeComponent() {
            this.btnGerarArquivo = new FenvoVex.Componentes.ButtonDefault();
            this.btnSalvar = new FenvoVex.Componentes.ButtonDefault();
            this.sfdArquivo = new System.Windows.Forms.SaveFileDialog();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkProdutosVigencia = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkGrupoProdutos = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkProdutosUnidadeMedida = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkProdutosSaldoFinal = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkCadastroProdutos = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkIdentificacaoEmpresa = new FenvoVex.Componentes.CheckBoxDefault();
            this.btnConfiguracoes = new FenvoVex.Componentes.ButtonDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.groupBoxDefault1.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 214);
            this.pnlDefault.Size = new System.Drawing.Size(317, 30);
            this.pnlDefault.TabIndex = 2;
            // 
            // btnGerarArquivo
            // 
            this.btnGerarArquivo.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnGerarArquivo.AutoState_User = true;
            this.btnGerarArquivo.EnabledAnteriorBusca = false;
            this.btnGerarArquivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerarArquivo.Location = new System.Drawing.Point(43, 11);
            this.btnGerarArquivo.Name = "btnGerarArquivo";
            this.btnGerarArquivo.Size = new System.Drawing.Size(116, 25);
            this.btnGerarArquivo.TabIndex = 0;
            this.btnGerarArquivo.Text = "Gerar arquivo";
            this.btnGerarArquivo.UseVisualStyleBackColor = true;
            this.btnGerarArquivo.Click += new System.EventHandler(this.btnGerarArquivo_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSalvar.AutoState_User = true;
            this.btnSalvar.EnabledAnteriorBusca = false;
            this.btnSalvar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.Location = new System.Drawing.Point(160, 11);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(106, 25);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "Salvar arquivo";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // sfdArquivo
            // 
            this.sfdArquivo.DefaultExt = "txt";
            this.sfdArquivo.Filter = "Arquivo de texto | *.txt";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.chkProdutosVigencia);
            this.groupBoxDefault1.Controls.Add(this.chkGrupoProdutos);
            this.groupBoxDefault1.Controls.Add(this.chkProdutosUnidadeMedida);
            this.groupBoxDefault1.Controls.Add(this.chkProdutosSaldoFinal);
            this.groupBoxDefault1.Controls.Add(this.chkCadastroProdutos);
            this.groupBoxDefault1.Controls.Add(this.chkIdentificacaoEmpresa);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(4, 6);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(309, 164);
            this.groupBoxDefault1.TabIndex = 3;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Registros:";
            // 
            // chkProdutosVigencia
            // 
            this.chkProdutosVigencia.AutoSize = true;
            this.chkProdutosVigencia.AutoState_User = true;
            this.chkProdutosVigencia.BackColor = System.Drawing.Color.Transparent;
            this.chkProdutosVigencia.EnabledAnteriorBusca = false;
            this.chkProdutosVigencia.Location = new System.Drawing.Point(15, 68);
            this.chkProdutosVigencia.Name = "chkProdutosVigencia";
            this.chkProdutosVigencia.Size = new System.Drawing.Size(151, 17);
            this.chkProdutosVigencia.TabIndex = 2;
            this.chkProdutosVigencia.Text = "0110 - Produtos - Vigência";
            this.chkProdutosVigencia.UseVisualStyleBackColor = false;
            // 
            // chkGrupoProdutos
            // 
            this.chkGrupoProdutos.AutoSize = true;
            this.chkGrupoProdutos.AutoState_User = true;
            this.chkGrupoProdutos.BackColor = System.Drawing.Color.Transparent;
            this.chkGrupoProdutos.EnabledAnteriorBusca = false;
            this.chkGrupoProdutos.Location = new System.Drawing.Point(15, 137);
            this.chkGrupoProdutos.Name = "chkGrupoProdutos";
            this.chkGrupoProdutos.Size = new System.Drawing.Size(152, 17);
            this.chkGrupoProdutos.TabIndex = 5;
            this.chkGrupoProdutos.Text = "0160 - Grupos de produtos";
            this.chkGrupoProdutos.UseVisualStyleBackColor = false;
            // 
            // chkProdutosUnidadeMedida
            // 
            this.chkProdutosUnidadeMedida.AutoSize = true;
            this.chkProdutosUnidadeMedida.AutoState_User = true;
            this.chkProdutosUnidadeMedida.BackColor = System.Drawing.Color.Transparent;
            this.chkProdutosUnidadeMedida.EnabledAnteriorBusca = false;
            this.chkProdutosUnidadeMedida.Location = new System.Drawing.Point(15, 114);
            this.chkProdutosUnidadeMedida.Name = "chkProdutosUnidadeMedida";
            this.chkProdutosUnidadeMedida.Size = new System.Drawing.Size(202, 17);
            this.chkProdutosUnidadeMedida.TabIndex = 4;
            this.chkProdutosUnidadeMedida.Text = "0150 - Produtos - Unidade de medida";
            this.chkProdutosUnidadeMedida.UseVisualStyleBackColor = false;
            // 
            // chkProdutosSaldoFinal
            // 
            this.chkProdutosSaldoFinal.AutoSize = true;
            this.chkProdutosSaldoFinal.AutoState_User = true;
            this.chkProdutosSaldoFinal.BackColor = System.Drawing.Color.Transparent;
            this.chkProdutosSaldoFinal.EnabledAnteriorBusca = false;
            this.chkProdutosSaldoFinal.Location = new System.Drawing.Point(15, 91);
            this.chkProdutosSaldoFinal.Name = "chkProdutosSaldoFinal";
            this.chkProdutosSaldoFinal.Size = new System.Drawing.Size(159, 17);
            this.chkProdutosSaldoFinal.TabIndex = 3;
            this.chkProdutosSaldoFinal.Text = "0140 - Produtos - Saldo final";
            this.chkProdutosSaldoFinal.UseVisualStyleBackColor = false;
            // 
            // chkCadastroProdutos
            // 
            this.chkCadastroProdutos.AutoSize = true;
            this.chkCadastroProdutos.AutoState_User = true;
            this.chkCadastroProdutos.BackColor = System.Drawing.Color.Transparent;
            this.chkCadastroProdutos.EnabledAnteriorBusca = false;
            this.chkCadastroProdutos.Location = new System.Drawing.Point(15, 45);
            this.chkCadastroProdutos.Name = "chkCadastroProdutos";
            this.chkCadastroProdutos.Size = new System.Drawing.Size(160, 17);
            this.chkCadastroProdutos.TabIndex = 1;
            this.chkCadastroProdutos.Text = "0100 - Cadastro de produtos";
            this.chkCadastroProdutos.UseVisualStyleBackColor = false;
            // 
            // chkIdentificacaoEmpresa
            // 
            this.chkIdentificacaoEmpresa.AutoSize = true;
            this.chkIdentificacaoEmpresa.AutoState_User = true;
            this.chkIdentificacaoEmpresa.BackColor = System.Drawing.Color.Transparent;
            this.chkIdentificacaoEmpresa.EnabledAnteriorBusca = false;
            this.chkIdentificacaoEmpresa.Location = new System.Drawing.Point(15, 22);
            this.chkIdentificacaoEmpresa.Name = "chkIdentificacaoEmpresa";
            this.chkIdentificacaoEmpresa.Size = new System.Drawing.Size(178, 17);
            this.chkIdentificacaoEmpresa.TabIndex = 0;
            this.chkIdentificacaoEmpresa.Text = "0000 - Identificação da empresa";
            this.chkIdentificacaoEmpresa.UseVisualStyleBackColor = false;
            // 
            // btnConfiguracoes
            // 
            this.btnConfiguracoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfiguracoes.AutoState_User = false;
            this.btnConfiguracoes.EnabledAnteriorBusca = false;
            this.btnConfiguracoes.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfiguracoes.Image = JalneRo.Properties.Resources.process_16;
            this.btnConfiguracoes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConfiguracoes.Location = new System.Drawing.Point(4, 216);
            this.btnConfiguracoes.Name = "btnConfiguracoes";
            this.btnConfiguracoes.Size = new System.Drawing.Size(82, 25);
            this.btnConfiguracoes.TabIndex = 20;
            this.btnConfiguracoes.TabStop = false;
            this.btnConfiguracoes.Text = "Config ...      ";
            this.btnConfiguracoes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnConfiguracoes.UseVisualStyleBackColor = true;
            this.btnConfiguracoes.Click += new System.EventHandler(this.btnConfiguracoes_Click);
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.btnGerarArquivo);
            this.groupBoxDefault2.Controls.Add(this.btnSalvar);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(4, 169);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(309, 41);
            this.groupBoxDefault2.TabIndex = 21;
            this.groupBoxDefault2.TabStop = false;
            // 
            // FrmGerarArquivoDominio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(317, 244);
            this.Controls.Add(this.btnConfiguracoes);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.groupBoxDefault2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(333, 283);
            this.Name = "FrmGerarArquivoDominio";
            this.Text = "Arquivo no Leiaute Domínio Sistemas";
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.btnConfiguracoes, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
