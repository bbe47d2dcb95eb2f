using JalneRo.Administrativo.Parametrizacoes.ConfigPix;
using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace JalneRo.Padroes.Componentes.Pix
{
    /// <summary>
    /// Static Pix charge ("copia e cola" / QR code text) for the store's own key, in the EMV
    /// BR Code layout: each field is id (2 digits) + size (2 digits) + value, ending with the
    /// CRC16 of the whole text.
    /// </summary>
    public class ClsPix
    {
        private readonly string _chave;
        private readonly string _descricao;
        private readonly string _titular;
        private readonly string _cidade;
        private readonly string _identificador;
        private readonly decimal _valor;

        public ClsPix(string chave, string descricao, string titular, string cidade, string identificador, decimal valor, EnumTipoChave tipoChave)
        {
            _chave = NormalizarChave(chave, tipoChave);
            _descricao = descricao?.Trim();
            _titular = Limitar(SemAcentos(titular), 25);
            _cidade = Limitar(SemAcentos(cidade), 15);
            // The transaction id accepts letters and digits only (up to 25); "***" means none.
            var id = new string((identificador ?? "").Where(char.IsLetterOrDigit).ToArray());
            _identificador = string.IsNullOrEmpty(id) ? "***" : Limitar(id, 25);
            _valor = valor;
        }

        public string GerarPayload()
        {
            if (string.IsNullOrWhiteSpace(_chave))
                throw new Exception("Chave Pix não configurada.");

            string contaRecebedor = Campo("00", "br.gov.bcb.pix") + Campo("01", _chave);
            // The description shares the 99-character account field with the key, so it is cut to
            // what is left.
            if (!string.IsNullOrEmpty(_descricao))
            {
                int espaco = 99 - contaRecebedor.Length - 4;
                if (espaco > 0)
                    contaRecebedor += Campo("02", Limitar(_descricao, espaco));
            }

            var payload = new StringBuilder()
                .Append(Campo("00", "01"))
                .Append(Campo("26", contaRecebedor))
                .Append(Campo("52", "0000"))
                .Append(Campo("53", "986"));

            if (_valor > 0)
                payload.Append(Campo("54", _valor.ToString("0.00", CultureInfo.InvariantCulture)));

            payload.Append(Campo("58", "BR"))
                .Append(Campo("59", _titular))
                .Append(Campo("60", _cidade))
                .Append(Campo("62", Campo("05", _identificador)))
                .Append("6304");

            return payload + Crc16(payload.ToString());
        }

        private static string Campo(string id, string valor)
        {
            valor = valor ?? "";
            return id + valor.Length.ToString("00") + valor;
        }

        private static string NormalizarChave(string chave, EnumTipoChave tipoChave)
        {
            chave = (chave ?? "").Trim();
            switch (tipoChave)
            {
                case EnumTipoChave.CpfCnpj:
                    return new string(chave.Where(char.IsDigit).ToArray());
                case EnumTipoChave.Telefone:
                    // Phone keys carry the country code: "(11) 98888-7777" becomes "+5511988887777".
                    var digitos = new string(chave.Where(char.IsDigit).ToArray());
                    return chave.StartsWith("+") ? "+" + digitos : "+55" + digitos;
                case EnumTipoChave.Email:
                    return chave.ToLowerInvariant();
                default:
                    return chave;
            }
        }

        private static string SemAcentos(string texto) => FenvoVex.ClsStatica.ClsString.TiraAcentos((texto ?? "").Trim());

        private static string Limitar(string texto, int tamanho) => texto.Length > tamanho ? texto.Substring(0, tamanho) : texto;

        /// <summary>
        /// CRC16-CCITT (polynomial 0x1021, start 0xFFFF) in 4 upper-case hex digits.
        /// </summary>
        private static string Crc16(string texto)
        {
            ushort crc = 0xFFFF;
            foreach (byte b in Encoding.UTF8.GetBytes(texto))
            {
                crc ^= (ushort)(b << 8);
                for (int i = 0; i < 8; i++)
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
            }
            return crc.ToString("X4");
        }
    }
}
