/*
 * Holds the sheet layout for a label report and turns it into a report definition. The properties
 * carry page size, margins, column count, label size, row and column gaps, the inner label margin,
 * image height, background colour and display mode. Their defaults give three 6 by 4 cm labels per
 * row, and they are plain fields with no checks. GerarXMLRelatorio starts from a fixed report
 * template on each call and writes these values into its Page, Rectangle, Body, Tablix, Image and
 * Textbox elements as centimetre strings with a dot separator. It may add a background colour and
 * returns the XML text, which reflects the properties at the time of the call.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Drawing;

namespace EtiquetasFramework
{
    /// <summary>
    /// Sheet geometry in centimetres; GerarXMLRelatorio turns these values into an RDLC report
    /// definition.
    /// </summary>
    [DisplayName("Configuração")]
    public class ClsEtiquetaConfig
    {
        /// <summary>
        /// Holds the document built by the most recent GerarXMLRelatorio call. It is replaced on
        /// every call and is not read anywhere else in this class.
        /// </summary>
        private XmlDocument _xml;

        /// <summary>
        /// Written into the page Columns element, which sets how many labels sit side by side on a
        /// sheet.
        /// </summary>
        private int _numeroColunas = 3;
        [DisplayName("Número de Colunas")]
        [Description("Número de colunas por linha.")]
        public int NumeroColunas
        {
            get { return _numeroColunas; }
            set { _numeroColunas = value; }
        }

        /// <summary>
        /// Label width. It becomes the width of the label rectangle and, minus the inner margin on
        /// both sides, the width of the image and the text.
        /// </summary>
        private decimal _larguraColuna = 6;
        [DisplayName("Largura da Etiqueta")]
        [Description("Largura da etiqueta.")]
        public decimal LarguraColuna
        {
            get { return _larguraColuna; }
            set { _larguraColuna = value; }
        }

        /// <summary>
        /// Label height. It is the rectangle height, while the row, Tablix and Body heights add
        /// EspacamentoEntreLinha to it.
        /// </summary>
        private decimal _alturaColuna = 4;
        [DisplayName("Altura da Etiqueta")]
        [Description("Altura da etiqueta.")]
        public decimal AlturaColuna
        {
            get { return _alturaColuna; }
            set { _alturaColuna = value; }
        }

        /// <summary>
        /// Becomes the page ColumnSpacing, the horizontal gap between label columns.
        /// </summary>
        private decimal _espacamentoEntreColuna = 0;
        [DisplayName("Espaçamento entre Coluna")]
        [Description("Espaçamento lateral entre a etiqueta.")]
        public decimal EspacamentoEntreColuna
        {
            get { return _espacamentoEntreColuna; }
            set { _espacamentoEntreColuna = value; }
        }

        /// <summary>
        /// Not written as an element of its own. It is added to every row height, so the gap sits
        /// below each label inside its row.
        /// </summary>
        private decimal _espacamentoEntreLinha = 0;
        [DisplayName("Espaçamento entre Linha")]
        [Description("Espaçamento superior entre a etiqueta.")]
        public decimal EspacamentoEntreLinha
        {
            get { return _espacamentoEntreLinha; }
            set { _espacamentoEntreLinha = value; }
        }

        /// <summary>
        /// The four margins replace the template's page margins one for one.
        /// </summary>
        private decimal _margemSuperior = 1;
        [DisplayName("Margem Superior")]
        [Description("Margem superior da folha de etiquetas.")]
        public decimal MargemSuperior
        {
            get { return _margemSuperior; }
            set { _margemSuperior = value; }
        }

        private decimal _margemInferior = 1;
        [DisplayName("Margem Inferior")]
        [Description("Margem inferior da folha de etiquetas.")]
        public decimal MargemInferior
        {
            get { return _margemInferior; }
            set { _margemInferior = value; }
        }

        private decimal _margemEsquerda = 1;
        [DisplayName("Margem Esquerda")]
        [Description("Margem esquerda da folha de etiquetas.")]
        public decimal MargemEsquerda
        {
            get { return _margemEsquerda; }
            set { _margemEsquerda = value; }
        }

        private decimal _margemDireita = 1;
        [DisplayName("Margem Direita")]
        [Description("Margem direita da folha de etiquetas.")]
        public decimal MargemDireita
        {
            get { return _margemDireita; }
            set { _margemDireita = value; }
        }

        /// <summary>
        /// With the defaults, three 6 cm columns plus 1 cm side margins and no gap take 20 of the
        /// 21 cm page width.
        /// </summary>
        private decimal _larguraPagina = 21;
        [DisplayName("Largura da Página")]
        [Description("Largura da página da impressão.")]
        public decimal LarguraPagina
        {
            get { return _larguraPagina; }
            set { _larguraPagina = value; }
        }

        /// <summary>
        /// Defaults of 21 by 29.7 cm match an A4 page.
        /// </summary>
        private decimal _alturaPagina = (decimal)29.7;
        [DisplayName("Altura da Página")]
        [Description("Altura da página da impressão.")]
        public decimal AlturaPagina
        {
            get { return _alturaPagina; }
            set { _alturaPagina = value; }
        }

        /// <summary>
        /// With the default of 0 the image is laid out with 0cm height, so only the text shows
        /// unless this is raised.
        /// </summary>
        private decimal _alturaImagem = 0;
        [Description("Altura definida para imagem na etiqueta.")]
        [DisplayName("Altura da Imagem")]
        public decimal AlturaImagem
        {
            get { return _alturaImagem; }
            set { _alturaImagem = value; }
        }

        /// <summary>
        /// Inset applied inside the label on each side, so label width and height lose twice this
        /// value. For example, 6 cm with 0.25 gives 5.5 cm for image and text.
        /// </summary>
        private decimal _margemEtiqueta = 0;
        [Description("Margem da label e/ou imagem nas etiquetas.")]
        [DisplayName("Margem Etiqueta")]
        public decimal MargemEtiqueta
        {
            get { return _margemEtiqueta; }
            set { _margemEtiqueta = value; }
        }

        /// <summary>
        /// While this stays Transparent, GerarXMLRelatorio writes no BackgroundColor element and
        /// the template's style is left as it is.
        /// </summary>
        private Color _corFundo = Color.Transparent;
        [Description("Label da etiqueta.")]
        [DisplayName("Cor de Fundo")]
        public Color CorFundo
        {
            get { return _corFundo; }
            set { _corFundo = value; }
        }

        /// <summary>
        /// Shares its display name with CorFundo and uses the same equality test as
        /// GerarXMLRelatorio.
        /// </summary>
        [DisplayName("Cor de Fundo")]
        public string CorFundoName
        {
            // Returns an empty string for any colour other than Transparent.
            get { return (_corFundo == Color.Transparent ? "Transparente" : ""); }
        }


        /// <summary>
        /// GerarXMLRelatorio handles Texto, Imagem, TextoEImagem and ImagemETexto, and it throws
        /// for any other value of this property.
        /// </summary>
        private EnumEtiquetaDisplay _displayEtiqueta = EnumEtiquetaDisplay.TextoEImagem;
        [DisplayName("Display da Etiqueta")]
        public EnumEtiquetaDisplay DisplayEtiqueta
        {
            get { return _displayEtiqueta; }
            set { _displayEtiqueta = value; }
        }

        /// <summary>
        /// Keeps every field default: three 6 by 4 cm labels on a 21 by 29.7 cm page with 1 cm
        /// margins, no gaps, transparent background and text above the image.
        /// </summary>
        public ClsEtiquetaConfig()
        {
        }

        /// <summary>
        /// Every value is stored as given, with no range checks, so GerarXMLRelatorio writes
        /// exactly what was passed here.
        /// </summary>
        public ClsEtiquetaConfig(int pNumeroColunas, decimal pLarguraColuna, decimal pAlturaColuna, decimal pEspacamentoEntreColuna, decimal pEspacamentoEntreLinha, decimal pMargemSuperior, decimal pMargemInferior, decimal pMargemEsquerda, decimal pMargemDireita, decimal pLarguraPagina, decimal pAlturaPagina, decimal pAlturaImagem, decimal pMargemEtiqueta, Color pCorFundo, EnumEtiquetaDisplay pDisplayEtiqueta)
        {
            _numeroColunas = pNumeroColunas;
            _larguraColuna = pLarguraColuna;
            _alturaColuna = pAlturaColuna;
            _espacamentoEntreColuna = pEspacamentoEntreColuna;
            _espacamentoEntreLinha = pEspacamentoEntreLinha;
            _margemSuperior = pMargemSuperior;
            _margemInferior = pMargemInferior;
            _margemEsquerda = pMargemEsquerda;
            _margemDireita = pMargemDireita;
            _larguraPagina = pLarguraPagina;
            _alturaPagina = pAlturaPagina;
            _alturaImagem = pAlturaImagem;
            _margemEtiqueta = pMargemEtiqueta;
            _corFundo = pCorFundo;
            _displayEtiqueta = pDisplayEtiqueta;
        }

        /// <summary>
        /// Builds the RDLC layout from a fixed template and patches its sizes in place, so this
        /// relies on the template's element order: the first Columns, ColumnSpacing, margin and
        /// page elements, the second Rectangle, the first Image and the first Textbox.
        /// </summary>
        public string GerarXMLRelatorio()
        {
            // A fresh document on each call keeps the values and the BackgroundColor element from
            // an earlier call from carrying over.
            _xml = new XmlDocument();
            // The template defines one data set for labels and one for the report. A Tablix list
            // bound to the label data set holds a bordered rectangle, and the rectangle holds a
            // Textbox showing Descricao as HTML and an Image fed from ImagemByte. Its size values
            // are only placeholders overwritten below.
            _xml.InnerXml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><Report xmlns:rd=\"http://schemas.microsoft.com/SQLServer/reporting/reportdesigner\" xmlns=\"http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition\">  <DataSources>    <DataSource Name=\"DummyDataSource\">      <ConnectionProperties>        <DataProvider>SQL</DataProvider>        <ConnectString />      </ConnectionProperties>      <rd:DataSourceID>fa633a16-fa2b-4ebd-b086-79e2f8d28ebe</rd:DataSourceID>    </DataSource>  </DataSources>  <DataSets>    <DataSet Name=\"EtiquetasFramework_ClsEtiqueta\">      <Fields>        <Field Name=\"Descricao\">          <DataField>Descricao</DataField>          <rd:TypeName>System.String</rd:TypeName>        </Field>        <Field Name=\"PosicaoEtiqueta\">          <DataField>PosicaoEtiqueta</DataField>          <rd:TypeName>System.Int32</rd:TypeName>        </Field>        <Field Name=\"ExibirBorda\">          <DataField>ExibirBorda</DataField>          <rd:TypeName>System.Boolean</rd:TypeName>        </Field>        <Field Name=\"ImagemByte\">          <DataField>ImagemByte</DataField>          <rd:TypeName>System.Byte[]</rd:TypeName>        </Field>      </Fields>      <Query>        <DataSourceName>DummyDataSource</DataSourceName>        <CommandText />        <rd:UseGenericDesigner>true</rd:UseGenericDesigner>      </Query>      <rd:DataSetInfo>        <rd:DataSetName>EtiquetasFramework</rd:DataSetName>        <rd:TableName>ClsEtiqueta</rd:TableName>        <rd:ObjectDataSourceType>EtiquetasFramework.ClsEtiqueta, EtiquetasFramework, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null</rd:ObjectDataSourceType>      </rd:DataSetInfo>    </DataSet>    <DataSet Name=\"EtiquetasFramework_ClsEtiquetaRelatorio\">      <Fields>        <Field Name=\"Config\">          <DataField>Config</DataField>          <rd:TypeName>EtiquetasFramework.ClsEtiquetaConfig</rd:TypeName>        </Field>        <Field Name=\"PosicaoInicialImpressao\">          <DataField>PosicaoInicialImpressao</DataField>          <rd:TypeName>System.Int32</rd:TypeName>        </Field>      </Fields>      <Query>        <DataSourceName>DummyDataSource</DataSourceName>        <CommandText />        <rd:UseGenericDesigner>true</rd:UseGenericDesigner>      </Query>      <rd:DataSetInfo>        <rd:DataSetName>EtiquetasFramework</rd:DataSetName>        <rd:TableName>ClsEtiquetaRelatorio</rd:TableName>        <rd:ObjectDataSourceType>EtiquetasFramework.ClsEtiquetaRelatorio, EtiquetasFramework, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null</rd:ObjectDataSourceType>      </rd:DataSetInfo>    </DataSet>  </DataSets>  <Body>    <ReportItems>      <Tablix Name=\"list1\">        <TablixBody>          <TablixColumns>            <TablixColumn>              <Width>0.88583in</Width>            </TablixColumn>          </TablixColumns>          <TablixRows>            <TablixRow>              <Height>0.3937in</Height>              <TablixCells>                <TablixCell>                  <CellContents>                    <Rectangle Name=\"list1_Contents\">                      <ReportItems>                        <Rectangle Name=\"rectangle1\">                          <ReportItems>                            <Textbox Name=\"Descricao\">                              <KeepTogether>true</KeepTogether>                              <Paragraphs>                                <Paragraph>                                  <TextRuns>                                    <TextRun>                                      <Value>=Fields!Descricao.Value</Value>                                      <MarkupType>HTML</MarkupType>                                      <Style />                                    </TextRun>                                  </TextRuns>                                  <Style />                                </Paragraph>                              </Paragraphs>                              <rd:DefaultName>Descricao</rd:DefaultName>                              <Top>0.25cm</Top>                              <Left>0.25cm</Left>                              <Height>0.6cm</Height>                              <Width>1cm</Width>                              <Style>                                <Border>                                  <Style>None</Style>                                </Border>                              </Style>                            </Textbox>                            <Image Name=\"Imagem\">                              <Source>Database</Source>                              <Value>= System.Convert.FromBase64String(System.Convert.ToBase64String(Fields!ImagemByte.Value))</Value>                              <MIMEType>image/bmp</MIMEType>                              <Sizing>FitProportional</Sizing>                              <Top>0.25cm</Top>                              <Left>1.25cm</Left>                              <Height>0.6cm</Height>                              <Width>0.75cm</Width>                              <ZIndex>1</ZIndex>                              <Style />                            </Image>                          </ReportItems>                          <DataElementOutput>ContentsOnly</DataElementOutput>                          <Height>0.88492cm</Height>                          <Width>2.25cm</Width>                          <Style>                            <Border>                              <Style>= iiF(Fields!ExibirBorda.Value, \"Solid\", \"None\")</Style>                            </Border>                          </Style>                        </Rectangle>                      </ReportItems>                      <KeepTogether>true</KeepTogether>                      <Style />                    </Rectangle>                  </CellContents>                </TablixCell>              </TablixCells>            </TablixRow>          </TablixRows>        </TablixBody>        <TablixColumnHierarchy>          <TablixMembers>            <TablixMember />          </TablixMembers>        </TablixColumnHierarchy>        <TablixRowHierarchy>          <TablixMembers>            <TablixMember>              <Group Name=\"list1_Details_Group\">                <DataElementName>Item</DataElementName>              </Group>              <DataElementName>Item_Collection</DataElementName>              <DataElementOutput>Output</DataElementOutput>              <KeepTogether>true</KeepTogether>            </TablixMember>          </TablixMembers>        </TablixRowHierarchy>        <DataSetName>EtiquetasFramework_ClsEtiqueta</DataSetName>        <Height>1cm</Height>        <Width>2.25001cm</Width>        <Style />      </Tablix>    </ReportItems>    <Height>1cm</Height>    <Style />  </Body>  <Width>2.25001cm</Width>  <Page>    <PageHeight>29.7cm</PageHeight>    <PageWidth>21cm</PageWidth>    <LeftMargin>2.5cm</LeftMargin>    <RightMargin>2.5cm</RightMargin>    <TopMargin>2.5cm</TopMargin>    <BottomMargin>2.5cm</BottomMargin>    <Columns>5</Columns>    <ColumnSpacing>0.1cm</ColumnSpacing>    <Style />  </Page>  <Language>en-US</Language>  <ConsumeContainerWhitespace>true</ConsumeContainerWhitespace>  <rd:ReportID>55c3cc2f-11be-4c47-a3c3-303385b2d5de</rd:ReportID>  <rd:ReportUnitType>Cm</rd:ReportUnitType></Report>";
            // Page Columns makes the report flow the single-column list into this many label
            // columns.
            _xml.GetElementsByTagName("Columns")[0].ChildNodes[0].Value = NumeroColunas.ToString();

            // The list also contains the Textbox and Image widths. Their parents are not
            // Rectangle, so this loop leaves them alone, and they are set later by walking those
            // elements directly.
            XmlNodeList width = _xml.GetElementsByTagName("Width");
            foreach (XmlNode node in width)
            {
                // In the template only rectangle1 has a Width of its own; list1_Contents has none,
                // so exactly one width changes here.
                if (node.ParentNode.Name == "Rectangle")
                {
                    // Decimal.ToString follows the current culture, so the comma separator is
                    // swapped for the dot RDLC needs; e.g. 6,5 becomes "6.5cm". Only Width
                    // elements directly under a Rectangle are changed, so the label cell keeps the
                    // label width while the Tablix, Body and column widths stay as in the
                    // template.
                    node.ChildNodes[0].Value = LarguraColuna.ToString().Replace(",", ".") + "cm";
                }
            }

            // Image and Textbox heights also appear in this list but match no case below, so they
            // are left for the later per-element loops.
            XmlNodeList height = _xml.GetElementsByTagName("Height");
            foreach (XmlNode node in height)
            {
                // Only text values change in these loops and no nodes are added or removed, so
                // iterating the live node list stays stable.
                switch (node.ParentNode.Name)
                {
                    case "Body":
                        // Body, Tablix and row heights include the row spacing, so each row takes
                        // label height plus gap; e.g. 4 cm labels with 0.5 cm spacing give 4.5cm
                        // rows while the rectangle stays 4cm.
                        node.ChildNodes[0].Value = (AlturaColuna + EspacamentoEntreLinha).ToString().Replace(",", ".") + "cm";
                        break;
                    case "Tablix":
                        node.ChildNodes[0].Value = (AlturaColuna + EspacamentoEntreLinha).ToString().Replace(",", ".") + "cm";
                        break;
                    case "TablixRow":
                        node.ChildNodes[0].Value = (AlturaColuna + EspacamentoEntreLinha).ToString().Replace(",", ".") + "cm";
                        break;
                    // Only rectangle1 carries a Height, so the visible label box is exactly
                    // AlturaColuna tall.
                    case "Rectangle":
                        node.ChildNodes[0].Value = AlturaColuna.ToString().Replace(",", ".") + "cm";
                        break;
                }
            }

            // Spacing between label columns is set through the page column spacing.
            _xml.GetElementsByTagName("ColumnSpacing")[0].ChildNodes[0].Value = EspacamentoEntreColuna.ToString().Replace(",", ".") + "cm";

            // Each margin is written to the first element of its name, and the Page section holds
            // the only one in the template.
            _xml.GetElementsByTagName("TopMargin")[0].ChildNodes[0].Value = MargemSuperior.ToString().Replace(",", ".") + "cm";
            _xml.GetElementsByTagName("BottomMargin")[0].ChildNodes[0].Value = MargemInferior.ToString().Replace(",", ".") + "cm";
            _xml.GetElementsByTagName("LeftMargin")[0].ChildNodes[0].Value = MargemEsquerda.ToString().Replace(",", ".") + "cm";
            _xml.GetElementsByTagName("RightMargin")[0].ChildNodes[0].Value = MargemDireita.ToString().Replace(",", ".") + "cm";

            // Page size is written as given, and nothing checks that the columns and margins fit
            // inside it.
            _xml.GetElementsByTagName("PageWidth")[0].ChildNodes[0].Value = LarguraPagina.ToString().Replace(",", ".") + "cm";
            _xml.GetElementsByTagName("PageHeight")[0].ChildNodes[0].Value = AlturaPagina.ToString().Replace(",", ".") + "cm";

            // Color equality also compares how the colour was made, so only the named Transparent
            // skips this block. A colour built from the same ARGB values still gets a
            // BackgroundColor element.
            if (CorFundo != Color.Transparent)
            {
                // Index 1 is the inner rectangle1, the label box with the border, because
                // list1_Contents comes first in document order.
                XmlNode style = _xml.GetElementsByTagName("Rectangle")[1];
                // The rectangle's Style child already holds the Border expression driven by
                // ExibirBorda, and the background colour is placed beside it.
                foreach (XmlNode node in style.ChildNodes)
                {
                    if (node.Name == "Style")
                    {
                        // The new element takes the Style node's namespace; without it the element
                        // would fall outside the report definition namespace.
                        XmlNode nodeVai = _xml.CreateNode(XmlNodeType.Element, "BackgroundColor", node.NamespaceURI);
                        XmlNode nodeVem = _xml.CreateNode(XmlNodeType.Text, "BackgroundColor", node.NamespaceURI);
                        // Gives an HTML colour, a name or a #RRGGBB value, which RDLC accepts as a
                        // colour.
                        nodeVem.Value = System.Drawing.ColorTranslator.ToHtml(CorFundo);
                        nodeVai.AppendChild(nodeVem);
                        node.AppendChild(nodeVai);
                        // Stops after the first Style child, so exactly one BackgroundColor
                        // element is added per call.
                        break;
                    }
                }
            }

            // Image and Textbox sizes are set per display mode; the part not shown gets 0cm width
            // or height instead of being removed.
            XmlNode image = _xml.GetElementsByTagName("Image")[0];
            // Children are handled independently of their order, and each size comes straight from
            // the properties.
            foreach (XmlNode node in image.ChildNodes)
            {
                switch (node.Name)
                {
                    // The image starts one inner margin from the left edge in every display mode.
                    case "Left":
                        node.ChildNodes[0].Value = MargemEtiqueta.ToString().Replace(",", ".") + "cm";
                        break;
                    // Texto mode puts the image at the top, where its zero width and height keep
                    // it invisible. Imagem and ImagemETexto place it one margin below the top.
                    case "Top":
                        switch (DisplayEtiqueta)
                        {
                            case EnumEtiquetaDisplay.Texto:
                                node.ChildNodes[0].Value = "0cm";
                                break;
                            case EnumEtiquetaDisplay.Imagem:
                                node.ChildNodes[0].Value = MargemEtiqueta.ToString().Replace(",", ".") + "cm";
                                break;
                            case EnumEtiquetaDisplay.ImagemETexto:
                                node.ChildNodes[0].Value = MargemEtiqueta.ToString().Replace(",", ".") + "cm";
                                break;
                            case EnumEtiquetaDisplay.TextoEImagem:
                                // Pushes the image to the bottom of the usable area. E.g. height
                                // 4, margin 0.25, image 1: usable 3.5, so Top is 2.75cm. When the
                                // image is as tall as the usable area or taller, Top falls back to
                                // the margin.
                                decimal topAlturaDisp = (AlturaColuna - (MargemEtiqueta * 2)) > AlturaImagem ? (AlturaColuna - (MargemEtiqueta * 2)) - AlturaImagem + MargemEtiqueta : MargemEtiqueta;
                                node.ChildNodes[0].Value = topAlturaDisp.ToString().Replace(",", ".") + "cm";
                                break;
                            default:
                                // Any enum value outside the four handled cases stops report
                                // generation.
                                throw new Exception("Exibição da etiqueta não identificada.");
                        }
                        break;
                    // Width is the label width minus both margins, for example 6 minus 2 times
                    // 0.25 gives 5.5cm, and it is zero in Texto mode.
                    case "Width":
                        if (DisplayEtiqueta == EnumEtiquetaDisplay.Texto)
                            node.ChildNodes[0].Value = "0cm";
                        else
                            node.ChildNodes[0].Value = (LarguraColuna - (MargemEtiqueta * 2)).ToString().Replace(",", ".") + "cm";
                        break;
                    // Image height is capped at the usable height. For example, label 4, margin
                    // 0.25 and image 5 give usable 3.5, so 3.5cm is written instead of 5cm.
                    case "Height":
                        if (DisplayEtiqueta == EnumEtiquetaDisplay.Texto)
                            node.ChildNodes[0].Value = "0cm";
                        else
                            node.ChildNodes[0].Value = (AlturaImagem <= (AlturaColuna - (MargemEtiqueta * 2))) ? AlturaImagem.ToString().Replace(",", ".") + "cm"
                                : ((AlturaColuna - (MargemEtiqueta * 2)).ToString().Replace(",", ".") + "cm");
                        break;
                    default:
                        break;
                }
            }

            // The caption sits above the image in TextoEImagem and below it in ImagemETexto,
            // offset by image height plus margin.
            XmlNode textbox = (XmlNode)_xml.GetElementsByTagName("Textbox")[0];
            // An unknown display mode never reaches this loop, because the image Top case above
            // already throws for it.
            foreach (XmlNode node in textbox.ChildNodes)
            {
                switch (node.Name)
                {
                    // Text starts one margin from the left, matching the image, so both share one
                    // column inside the label.
                    case "Left":
                        node.ChildNodes[0].Value = MargemEtiqueta.ToString().Replace(",", ".") + "cm";
                        break;
                    case "Top":
                        switch (DisplayEtiqueta)
                        {
                            case EnumEtiquetaDisplay.Texto:
                                node.ChildNodes[0].Value = MargemEtiqueta.ToString().Replace(",", ".") + "cm";
                                break;
                            case EnumEtiquetaDisplay.Imagem:
                                node.ChildNodes[0].Value = "0cm";
                                break;
                            case EnumEtiquetaDisplay.TextoEImagem:
                                node.ChildNodes[0].Value = MargemEtiqueta.ToString().Replace(",", ".") + "cm";
                                break;
                            // Text starts just below the image. For example, image 1 and margin
                            // 0.25 give 1.25cm, the point where an image placed at the 0.25 margin
                            // ends.
                            case EnumEtiquetaDisplay.ImagemETexto:
                                node.ChildNodes[0].Value = (AlturaImagem + MargemEtiqueta).ToString().Replace(",", ".") + "cm";
                                break;
                            default:
                                throw new Exception("Forma de exibição da etiqueta não identificada.");
                        }
                        break;
                    // Text width equals the image width, label width minus both margins, except in
                    // Imagem mode, where it collapses to zero.
                    case "Width":
                        if (DisplayEtiqueta == EnumEtiquetaDisplay.Imagem)
                            node.ChildNodes[0].Value = "0cm";
                        else
                            node.ChildNodes[0].Value = (LarguraColuna - (MargemEtiqueta * 2)).ToString().Replace(",", ".") + "cm";
                        break;
                    case "Height":
                        switch (DisplayEtiqueta)
                        {
                            // With no image, text fills the whole usable height. For example, 4
                            // minus 2 times 0.25 gives 3.5cm.
                            case EnumEtiquetaDisplay.Texto:
                                node.ChildNodes[0].Value = (AlturaColuna - (MargemEtiqueta * 2)).ToString().Replace(",", ".") + "cm";
                                break;
                            case EnumEtiquetaDisplay.Imagem:
                                node.ChildNodes[0].Value = "0cm";
                                break;
                            // Covers TextoEImagem and ImagemETexto. With all defaults (height 4,
                            // image 0, margin 0) the text gets the full 4cm and the image sits at
                            // Top 4cm with no height.
                            default:
                                // Text takes whatever height remains after the image and both
                                // margins; a negative result is written as 0cm, e.g. height 4,
                                // image 4, margin 0.25 gives -0.5, so 0cm.
                                decimal heightTexto = AlturaColuna - AlturaImagem - (MargemEtiqueta * 2);
                                if (heightTexto > 0)
                                    node.ChildNodes[0].Value = heightTexto.ToString().Replace(",", ".") + "cm";
                                else
                                    node.ChildNodes[0].Value = "0cm";
                                break;
                        }
                        break;
                    default:
                        break;
                }
            }

            // The result is the whole definition as a string, built new from the template on every
            // call.
            return _xml.InnerXml;
        }
    }
}
