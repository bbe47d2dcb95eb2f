using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace FenvoVex
{
    /// <summary>
    /// Rotinas gerais usadas por todo o sistema (documentos, textos, enums, conversões). A
    /// aplicação deriva dela a sua própria ClsStatica.
    /// </summary>
    public partial class ClsStatica
    {
        protected ClsStatica()
        {
        }

        #region Documentos

        /// <summary>
        /// Tira a máscara de um CPF/CNPJ, deixando só letras e números (o CNPJ pode ser alfanumérico).
        /// </summary>
        public static string RemoverMascaraCpfCnpj(string pCpfCnpj)
        {
            if (pCpfCnpj == null)
                return null;
            return new string(pCpfCnpj.Where(char.IsLetterOrDigit).ToArray()).ToUpper();
        }

        /// <summary>
        /// CPF: 11 dígitos, não todos iguais, com os dois dígitos verificadores do módulo 11.
        /// </summary>
        public static bool ValidaCpf(string pCpf)
        {
            string cpf = RemoverMascaraCpfCnpj(pCpf ?? "");
            if (cpf.Length != 11 || !cpf.All(char.IsDigit) || cpf.Distinct().Count() == 1)
                return false;

            return cpf[9] - '0' == DigitoModulo11(cpf.Substring(0, 9), 10) && cpf[10] - '0' == DigitoModulo11(cpf.Substring(0, 10), 11);
        }

        /// <summary>
        /// CNPJ: 12 posições de letras ou números (cada uma vale o código ASCII menos 48) e dois
        /// dígitos verificadores do módulo 11 com pesos de 2 a 9; todos iguais é inválido.
        /// </summary>
        public static bool ValidaCnpj(string pCnpj)
        {
            string cnpj = RemoverMascaraCpfCnpj(pCnpj ?? "");
            if (cnpj.Length != 14 || !cnpj.Take(12).All(c => char.IsDigit(c) || (c >= 'A' && c <= 'Z'))
                || !char.IsDigit(cnpj[12]) || !char.IsDigit(cnpj[13]) || cnpj.Distinct().Count() == 1)
                return false;

            return cnpj[12] - '0' == DigitoCnpj(cnpj.Substring(0, 12)) && cnpj[13] - '0' == DigitoCnpj(cnpj.Substring(0, 13));
        }

        private static int DigitoModulo11(string pBase, int pPesoInicial)
        {
            int soma = 0;
            for (int i = 0; i < pBase.Length; i++)
                soma += (pBase[i] - '0') * (pPesoInicial - i);
            int resto = soma % 11;
            return resto < 2 ? 0 : 11 - resto;
        }

        private static int DigitoCnpj(string pBase)
        {
            int soma = 0;
            int peso = 2;
            for (int i = pBase.Length - 1; i >= 0; i--)
            {
                soma += (pBase[i] - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            int resto = soma % 11;
            return resto < 2 ? 0 : 11 - resto;
        }

        public static string FormatarCNPJ(string pCnpj)
        {
            string cnpj = RemoverMascaraCpfCnpj(pCnpj);
            if (cnpj == null || cnpj.Length != 14)
                return pCnpj;
            return cnpj.Substring(0, 2) + "." + cnpj.Substring(2, 3) + "." + cnpj.Substring(5, 3) + "/" + cnpj.Substring(8, 4) + "-" + cnpj.Substring(12, 2);
        }

        public static string FormatarCPF(string pCpf)
        {
            string cpf = RemoverMascaraCpfCnpj(pCpf);
            if (cpf == null || cpf.Length != 11)
                return pCpf;
            return cpf.Substring(0, 3) + "." + cpf.Substring(3, 3) + "." + cpf.Substring(6, 3) + "-" + cpf.Substring(9, 2);
        }

        /// <summary>
        /// Envia um e-mail em HTML pelo servidor SMTP informado (com SSL). Destinatários e anexos vêm
        /// separados por ";" ou ",".
        /// </summary>
        public static void EnviarEmail(string pServidor, int pPorta, string pUsuario, string pSenha, string pEmails, string pAssunto, string pMensagem, string pCaminhoAnexos, int pTimeout)
        {
            using (var lSmtpClient = new System.Net.Mail.SmtpClient(pServidor, pPorta) { Credentials = new System.Net.NetworkCredential(pUsuario, pSenha), EnableSsl = true, Timeout = pTimeout })
            using (var lMail = new System.Net.Mail.MailMessage { From = new System.Net.Mail.MailAddress(pUsuario), Subject = pAssunto, Body = pMensagem, IsBodyHtml = true })
            {
                foreach (string lEmail in pEmails.Split(";,".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
                    lMail.To.Add(lEmail.Trim());
                foreach (string lAnexo in (pCaminhoAnexos ?? "").Split(";,".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
                    lMail.Attachments.Add(new System.Net.Mail.Attachment(lAnexo.Trim()));
                lSmtpClient.Send(lMail);
            }
        }

        /// <summary>
        /// O e-mail é válido quando o endereço é lido inteiro (mesma regra do TextBoxDefault).
        /// </summary>
        public static bool validaEmail(string email)
        {
            try
            {
                return new System.Net.Mail.MailAddress(email).Address == email.Trim();
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>
        /// Formata como CPF (11 posições) ou CNPJ (14); outros tamanhos voltam como vieram.
        /// </summary>
        public static string FormatarCPFCNPJ(string pCpfCnpj)
        {
            string documento = RemoverMascaraCpfCnpj(pCpfCnpj);
            return documento != null && documento.Length == 11 ? FormatarCPF(documento) : FormatarCNPJ(pCpfCnpj);
        }

        public static string FormatarCEP(string pCep)
        {
            string cep = ExtrairNumeros(pCep, 0);
            if (cep.Length != 8)
                return pCep;
            return cep.Substring(0, 5) + "-" + cep.Substring(5, 3);
        }

        #endregion

        #region Números

        /// <summary>
        /// Verdadeiro quando o texto tem só dígitos (vazio não é numérico).
        /// </summary>
        public static bool IsNumerico(string pValor)
        {
            return !string.IsNullOrEmpty(pValor) && pValor.All(char.IsDigit);
        }

        /// <summary>
        /// Verdadeiro quando o texto é um número decimal na cultura atual.
        /// </summary>
        public static bool IsDecimal(string pValor)
        {
            return decimal.TryParse(pValor, NumberStyles.Number, CultureInfo.CurrentCulture, out _);
        }

        /// <summary>
        /// Só os dígitos do texto; com pTamanho maior que zero, no máximo os pTamanho primeiros.
        /// </summary>
        public static string ExtrairNumeros(string pTexto, int pTamanho = 0)
        {
            string numeros = new string((pTexto ?? "").Where(char.IsDigit).ToArray());
            return pTamanho > 0 && numeros.Length > pTamanho ? numeros.Substring(0, pTamanho) : numeros;
        }

        /// <summary>
        /// Percentual total de descontos aplicados um sobre o outro: "10+5" é 10% e depois 5% sobre o
        /// que sobrou, ou seja 14,5. Cada termo vai de 0 a 100; texto inválido gera exceção. Um "+" sem
        /// termo depois dele (o "10+" de quem ainda digita "10+5") não conta.
        /// </summary>
        public static decimal CalculaDescontoSobreDesconto(string pDescontos)
        {
            if (string.IsNullOrWhiteSpace(pDescontos))
                return 0;

            decimal restante = 1;
            foreach (string termo in pDescontos.TrimEnd().TrimEnd('+').Split('+'))
            {
                decimal percentual = Converter.ToDecimal(termo.Trim(), "Desconto");
                if (percentual < 0 || percentual > 100)
                    throw new Exception("Desconto inválido: " + termo.Trim());
                restante *= 1 - percentual / 100;
            }
            return (1 - restante) * 100;
        }

        /// <summary>
        /// Corta as casas decimais além de pCasasDecimais, sem arredondar: 2,349 com 2 casas é 2,34.
        /// </summary>
        public static decimal Truncate(decimal pValor, int pCasasDecimais)
        {
            decimal fator = (decimal)Math.Pow(10, pCasasDecimais);
            return Math.Truncate(pValor * fator) / fator;
        }

        /// <summary>
        /// Dígito verificador módulo 10 (pesos 2 e 1 da direita para a esquerda, somando os
        /// algarismos de cada produto), como no código de barras e na linha digitável.
        /// </summary>
        public static int CalculaDVModulo10(string pNumero)
        {
            int soma = 0;
            int peso = 2;
            for (int i = pNumero.Length - 1; i >= 0; i--)
            {
                int produto = (pNumero[i] - '0') * peso;
                soma += produto / 10 + produto % 10;
                peso = peso == 2 ? 1 : 2;
            }
            return (10 - soma % 10) % 10;
        }

        /// <summary>
        /// Dígito verificador módulo 11 (pesos 2 a 9 da direita para a esquerda): 11 menos o resto,
        /// e pDigitoMaiorQue9 quando esse resultado passa de 9 (0 na chave da NF-e, 1 no código de
        /// barras). Com strIgnorar os caracteres que não são dígitos são pulados; sem ele, geram
        /// exceção.
        /// </summary>
        public static int CalculaDVModulo11(string pNumero, int pDigitoMaiorQue9 = 1, bool strIgnorar = false)
        {
            int soma = 0;
            int peso = 2;
            for (int i = pNumero.Length - 1; i >= 0; i--)
            {
                if (!char.IsDigit(pNumero[i]))
                {
                    if (strIgnorar)
                        continue;
                    throw new Exception("Número inválido para o cálculo do dígito: " + pNumero);
                }
                soma += (pNumero[i] - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            int digito = 11 - soma % 11;
            return digito > 9 ? pDigitoMaiorQue9 : digito;
        }

        #endregion

        #region Estados

        private static readonly string[,] _estados =
        {
            { "AC", "Acre" }, { "AL", "Alagoas" }, { "AP", "Amapá" }, { "AM", "Amazonas" }, { "BA", "Bahia" },
            { "CE", "Ceará" }, { "DF", "Distrito Federal" }, { "ES", "Espírito Santo" }, { "GO", "Goiás" },
            { "MA", "Maranhão" }, { "MT", "Mato Grosso" }, { "MS", "Mato Grosso do Sul" }, { "MG", "Minas Gerais" },
            { "PA", "Pará" }, { "PB", "Paraíba" }, { "PR", "Paraná" }, { "PE", "Pernambuco" }, { "PI", "Piauí" },
            { "RJ", "Rio de Janeiro" }, { "RN", "Rio Grande do Norte" }, { "RS", "Rio Grande do Sul" },
            { "RO", "Rondônia" }, { "RR", "Roraima" }, { "SC", "Santa Catarina" }, { "SP", "São Paulo" },
            { "SE", "Sergipe" }, { "TO", "Tocantins" }
        };

        /// <summary>
        /// As UFs: coluna 0 a sigla, coluna 1 o nome.
        /// </summary>
        public static string[,] GetEstados()
        {
            return (string[,])_estados.Clone();
        }

        public static bool GetHasUf(string pSigla)
        {
            return GetEstadoDescricao(pSigla) != null;
        }

        /// <summary>
        /// O nome da UF pela sigla, ou null quando a sigla não é de uma UF.
        /// </summary>
        public static string GetEstadoDescricao(string pSigla)
        {
            for (int i = 0; i < _estados.GetLength(0); i++)
            {
                if (_estados[i, 0] == pSigla)
                    return _estados[i, 1];
            }
            return null;
        }

        #endregion

        #region Listas

        /// <summary>
        /// Acha na lista o item que corresponde a pObject, ou null.
        /// </summary>
        public delegate IDataTreatment FindDelegate(List<IDataTreatment> pList, IDataTreatment pObject);

        public delegate T FindDelegate<T>(List<T> pList, T pObject);

        /// <summary>
        /// Grava no banco as diferenças entre a lista gravada e a nova: exclui os itens que saíram,
        /// altera os que continuam (Update com o item novo) e inclui os que entraram; pAposGravar,
        /// quando informado, recebe cada item incluído ou alterado depois de gravado.
        /// </summary>
        public static void SincronizarLista<T>(List<T> pListaAtual, List<T> pListaNova, FindDelegate<T> pFind, Action<T> pAposGravar = null) where T : IDataTreatment
        {
            List<T> atual = pListaAtual ?? new List<T>();
            List<T> nova = pListaNova ?? new List<T>();

            foreach (T item in atual.Where(it => pFind(nova, it) == null).ToList())
                item.Delete();

            foreach (T item in nova)
            {
                T existente = pFind(atual, item);
                if (existente == null)
                    item.Save();
                else
                    existente.Update(item);
                pAposGravar?.Invoke(existente == null ? item : existente);
            }
        }

        /// <summary>
        /// O mesmo, gravando cada exclusão, inclusão e alteração pela conexão/transação database.
        /// </summary>
        public static void SincronizarLista<T>(List<T> pListaAtual, List<T> pListaNova, FindDelegate<T> pFind, Action<T> pAposGravar, IFenvoVexDB database) where T : IDataTreatmentDB
        {
            List<T> atual = pListaAtual ?? new List<T>();
            List<T> nova = pListaNova ?? new List<T>();

            foreach (T item in atual.Where(it => pFind(nova, it) == null).ToList())
                item.Delete(database);

            foreach (T item in nova)
            {
                T existente = pFind(atual, item);
                if (existente == null)
                    item.Save(database);
                else
                    existente.Update(item, database);
                pAposGravar?.Invoke(existente == null ? item : existente);
            }
        }

        public static void SincronizarLista(IList pListaAtual, IList pListaNova, FindDelegate pFind)
        {
            SincronizarLista((pListaAtual ?? new List<IDataTreatment>()).Cast<IDataTreatment>().ToList(),
                             (pListaNova ?? new List<IDataTreatment>()).Cast<IDataTreatment>().ToList(),
                             new FindDelegate<IDataTreatment>(pFind));
        }

        #endregion

        #region Log e avisos

        public static void Beep(int pFrequencia, int pDuracao)
        {
            Console.Beep(pFrequencia, pDuracao);
        }

        /// <summary>
        /// Acrescenta uma linha ao arquivo de log, precedida de data e hora salvo pSuprimirData.
        /// </summary>
        public static void EscreverLog(string pTexto, string pCaminhoArquivo, bool pSuprimirData = false)
        {
            string pasta = Path.GetDirectoryName(pCaminhoArquivo);
            if (!string.IsNullOrEmpty(pasta))
                Directory.CreateDirectory(pasta);

            File.AppendAllText(pCaminhoArquivo, (pSuprimirData ? "" : DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " - ") + pTexto + Environment.NewLine, Encoding.UTF8);
        }

        public static void BeepErro()
        {
            SystemSounds.Hand.Play();
        }

        #endregion

        #region Classes

        public class ClsImageUtils
        {
            /// <summary>
            /// A imagem reduzida para caber em pLargura x pAltura, mantendo a proporção; menor que
            /// isso, volta como está.
            /// </summary>
            public static Image GetResizedImage(Image pImagem, int pLargura, int pAltura)
            {
                if (pImagem == null || (pImagem.Width <= pLargura && pImagem.Height <= pAltura))
                    return pImagem;

                double escala = Math.Min((double)pLargura / pImagem.Width, (double)pAltura / pImagem.Height);
                var reduzida = new Bitmap(Math.Max(1, (int)(pImagem.Width * escala)), Math.Max(1, (int)(pImagem.Height * escala)));
                using (Graphics g = Graphics.FromImage(reduzida))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawImage(pImagem, 0, 0, reduzida.Width, reduzida.Height);
                }
                return reduzida;
            }

            /// <summary>
            /// A extensão do formato da imagem ("Png", "Jpeg", ...), ou null quando não se sabe.
            /// </summary>
            public static string GetFormat(Image pImagem)
            {
                if (pImagem == null)
                    return null;
                ImageFormat formato = new[] { ImageFormat.Png, ImageFormat.Jpeg, ImageFormat.Bmp, ImageFormat.Gif, ImageFormat.Tiff, ImageFormat.Icon }
                    .FirstOrDefault(it => it.Guid == pImagem.RawFormat.Guid);
                return formato?.ToString();
            }
        }

        /// <summary>
        /// Conversões de texto com mensagem de erro que cita o campo.
        /// </summary>
        public class Converter
        {
            /// <summary>
            /// Centímetros em polegadas; pCampo nomeia o valor, como nos demais conversores.
            /// </summary>
            public static decimal CmToPolegada(decimal pValor, string pCampo)
            {
                return pValor / 2.54m;
            }

            public static decimal ToDecimal(string pValor, string pCampo)
            {
                if (!decimal.TryParse((pValor ?? "").Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out decimal valor))
                    throw new ExcConversaoInvalida("Valor inválido para o campo " + pCampo + ": " + pValor);
                return valor;
            }

            public static int ToInt32(string pValor, string pCampo)
            {
                if (!int.TryParse((pValor ?? "").Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out int valor))
                    throw new ExcConversaoInvalida("Valor inválido para o campo " + pCampo + ": " + pValor);
                return valor;
            }

            public static int ToInt(string pValor, string pCampo)
            {
                return ToInt32(pValor, pCampo);
            }

            /// <summary>
            /// Returns the trimmed text; empty or blank text is rejected naming the field, like the
            /// numeric conversions.
            /// </summary>
            public static string ToString(string pValor, string pCampo)
            {
                if (string.IsNullOrWhiteSpace(pValor))
                    throw new ExcConversaoInvalida("Informe o campo " + pCampo + ".");
                return pValor.Trim();
            }

            /// <summary>
            /// pMinimo e pMaximo, quando informados, são os limites aceitos para o valor.
            /// </summary>
            public static long ToInt64(string pValor, string pCampo, long? pMinimo = null, long? pMaximo = null)
            {
                if (!long.TryParse((pValor ?? "").Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out long valor)
                    || valor < pMinimo || valor > pMaximo)
                    throw new ExcConversaoInvalida("Valor inválido para o campo " + pCampo + ": " + pValor);
                return valor;
            }

            public static DateTime ToDateTime(string pValor, string pCampo)
            {
                if (!DateTime.TryParse((pValor ?? "").Trim(), CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime valor))
                    throw new ExcConversaoInvalida("Valor inválido para o campo " + pCampo + ": " + pValor);
                return valor;
            }

            public static Image ByteToImage(byte[] pBytes)
            {
                if (pBytes == null || pBytes.Length == 0)
                    return null;
                return Image.FromStream(new MemoryStream(pBytes));
            }

            /// <summary>
            /// Os bytes da imagem no formato pedido (PNG quando não informado).
            /// </summary>
            public static byte[] ImageToByte(Image pImagem, ImageFormat pFormato = null)
            {
                if (pImagem == null)
                    return null;
                using (var stream = new MemoryStream())
                {
                    pImagem.Save(stream, pFormato ?? ImageFormat.Png);
                    return stream.ToArray();
                }
            }

            /// <summary>
            /// A tecla de atalho como o usuário a lê, por exemplo "Ctrl+N".
            /// </summary>
            public static string KeysToString(Keys pKeys)
            {
                return new KeysConverter().ConvertToString(pKeys);
            }

            /// <summary>
            /// O caractere digitado como texto, como o KeysConverter o dá no .NET (o do Mono recusa um char).
            /// </summary>
            public static string KeyCharToString(char pKeyChar) => pKeyChar.ToString();
        }

        public class ClsString
        {
            /// <summary>
            /// O primeiro texto que não é nulo nem só espaços; null quando nenhum serve.
            /// </summary>
            public static string FirstNotNullOrWhiteSpace(params string[] pTextos)
            {
                return pTextos.FirstOrDefault(texto => !string.IsNullOrWhiteSpace(texto));
            }

            /// <summary>
            /// Troca as letras acentuadas pelas sem acento (ç vira c).
            /// </summary>
            public static string TiraAcentos(string pTexto)
            {
                if (pTexto == null)
                    return null;

                string decomposto = pTexto.Normalize(NormalizationForm.FormD);
                return new string(decomposto.Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray()).Normalize(NormalizationForm.FormC);
            }

            /// <summary>
            /// Tira os acentos e, com pRemoverEspeciais, também os caracteres que não são letra,
            /// dígito ou espaço, exceto os de pManter ("Embu-Guaçu!" com '-' vira "Embu-Guacu").
            /// </summary>
            public static string TiraAcentos(string pTexto, bool pRemoverEspeciais, params char[] pManter)
            {
                string texto = TiraAcentos(pTexto);
                if (texto == null || !pRemoverEspeciais)
                    return texto;

                return new string(texto.Where(c => char.IsLetterOrDigit(c) || c == ' ' || (pManter != null && pManter.Contains(c))).ToArray());
            }

            /// <summary>
            /// O texto com exatamente pTamanho caracteres: cortado quando maior, completado com
            /// espaços conforme o alinhamento quando menor.
            /// </summary>
            public static string FillOrSubstring(string pTexto, int pTamanho, HorizontalAlignment pAlinhamento = HorizontalAlignment.Left)
            {
                string texto = pTexto ?? "";
                if (pTamanho <= 0)
                    return "";
                if (texto.Length >= pTamanho)
                    return texto.Substring(0, pTamanho);

                switch (pAlinhamento)
                {
                    case HorizontalAlignment.Right:
                        return texto.PadLeft(pTamanho);
                    case HorizontalAlignment.Center:
                        return texto.PadLeft((pTamanho + texto.Length) / 2).PadRight(pTamanho);
                    default:
                        return texto.PadRight(pTamanho);
                }
            }
        }

        public class ClsEnums
        {
            /// <summary>
            /// O Description do item do enum, ou o nome dele quando não há.
            /// </summary>
            public static string ObterDescricao(Enum pEnum)
            {
                DescriptionAttribute descricao = GetAttribute<DescriptionAttribute>(pEnum);
                return descricao != null ? descricao.Description : pEnum.ToString();
            }

            public static T GetAttribute<T>(Enum pEnum) where T : Attribute
            {
                FieldInfo campo = pEnum.GetType().GetField(pEnum.ToString());
                return campo?.GetCustomAttributes(typeof(T), false).OfType<T>().FirstOrDefault();
            }

            /// <summary>
            /// Itens do enum (Key o valor, Value a descrição) para listas, menos as exceções;
            /// pOrdenarPeloValor ordena pela descrição exibida.
            /// </summary>
            public static List<ClsItemEnum> Listar(Type pEnum, bool pOrdenarPeloValor, params object[] pExceptions)
            {
                var itens = Enum.GetValues(pEnum).Cast<Enum>()
                    .Where(it => pExceptions == null || !pExceptions.Contains(it))
                    .Select(it => new ClsItemEnum(it, ObterDescricao(it)));

                if (pOrdenarPeloValor)
                    itens = itens.OrderBy(it => it.Value);

                return itens.ToList();
            }

            /// <summary>
            /// Item de lista do enum; como texto é o nome do valor, que Find reconhece (uma lista lida antes de ter
            /// ValueMember dá o item como SelectedValue).
            /// </summary>
            public class ClsItemEnum
            {
                public object Key { get; }
                public string Value { get; }
                public ClsItemEnum(object pKey, string pValue) { Key = pKey; Value = pValue; }
                public override string ToString() => Key.ToString();
            }

            public static List<ClsItemEnum> GetItens<T>() where T : struct
            {
                return Listar(typeof(T), false);
            }

            /// <summary>
            /// O item do enum pelo nome, pela descrição ou pelo valor numérico (como Enum.Parse); texto
            /// que não corresponde a nenhum dá null.
            /// </summary>
            public static object Find(Type pEnum, string pValor, bool pIgnoreCase = true)
            {
                foreach (Enum item in Enum.GetValues(pEnum))
                {
                    if (string.Equals(item.ToString(), pValor, pIgnoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)
                        || string.Equals(ObterDescricao(item), pValor, pIgnoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)
                        || Convert.ToInt64(item).ToString() == pValor)
                        return item;
                }
                return null;
            }

            public static T GetValue<T>(string pValor) where T : struct
            {
                return (T)(Find(typeof(T), pValor, false) ?? throw new Exception("Valor '" + pValor + "' não encontrado em " + typeof(T).Name + "."));
            }

            public static T GetValueFromDescription<T>(string pDescricao) where T : struct
            {
                foreach (Enum item in Enum.GetValues(typeof(T)))
                {
                    if (ObterDescricao(item) == pDescricao)
                        return (T)(object)item;
                }
                throw new Exception("Descrição '" + pDescricao + "' não encontrada em " + typeof(T).Name + ".");
            }

            /// <summary>
            /// O item cujo XmlEnum (o valor gravado no XML) é pValor.
            /// </summary>
            public static T FindByXmlEnumAttribute<T>(string pValor) where T : struct
            {
                foreach (Enum item in Enum.GetValues(typeof(T)))
                {
                    if (GetXmlEnumAttributeValueFromEnum(item) == pValor)
                        return (T)(object)item;
                }
                throw new Exception("Valor '" + pValor + "' não encontrado em " + typeof(T).Name + ".");
            }

            public static string GetXmlEnumAttributeValueFromEnum(Enum pEnum)
            {
                XmlEnumAttribute xmlEnum = GetAttribute<XmlEnumAttribute>(pEnum);
                return xmlEnum != null ? xmlEnum.Name : pEnum.ToString();
            }

            public static List<T> GetValues<T>() where T : struct
            {
                return Enum.GetValues(typeof(T)).Cast<T>().ToList();
            }

            public static List<T> GetValues<T>(Func<T, bool> pFiltro) where T : struct
            {
                return GetValues<T>().Where(pFiltro).ToList();
            }

            public static List<T> GetValuesWithExceptions<T>(params T[] pExcecoes) where T : struct
            {
                return GetValues<T>().Where(it => !pExcecoes.Contains(it)).ToList();
            }
        }

        #endregion
    }
}
