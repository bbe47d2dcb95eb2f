// Modulo 11 check digit of the access keys (NF-e, MDF-e, CF-e): weights 2 to 9 from the right, a remainder of 0 or 1
// gives 0. Also compiled into stubs/Sefaz and stubs/MFe.
namespace ServidorHttpLocal
{
    public static class ClsModulo11
    {
        public static int Digito(string pDigitos)
        {
            int soma = 0, peso = 2;
            for (int i = pDigitos.Length - 1; i >= 0; i--)
            {
                soma += (pDigitos[i] - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            int dv = 11 - soma % 11;
            return dv >= 10 ? 0 : dv;
        }
    }
}
