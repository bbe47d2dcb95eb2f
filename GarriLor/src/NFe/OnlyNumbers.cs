using System.Linq;

namespace GarriLor.NFe
{
    /// <summary>
    /// The digits of a text, as the XML wants registrations and codes: "123.456.789-0" gives
    /// "1234567890".
    /// </summary>
    public class OnlyNumbers
    {
        private readonly string _numeros;

        public OnlyNumbers(string pTexto)
        {
            _numeros = new string((pTexto ?? "").Where(char.IsDigit).ToArray());
        }

        public override string ToString()
        {
            return _numeros;
        }
    }
}
