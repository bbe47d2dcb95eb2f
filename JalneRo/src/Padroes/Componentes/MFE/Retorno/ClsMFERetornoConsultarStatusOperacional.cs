/*
 * Splits the device's pipe-delimited status reply into a code (field 1), a message (field 2) and a
 * layout version (field 19). Validar then turns any code other than "10000" into an ExcMFe.
 */
using FenvoVex.Extensions;
using System;
using System.Linq;
using JalneRo.Padroes.Componentes.MFE;

namespace JalneRo.Padroes.Componentes.MFe.Retorno;

public class ClsMFERetornoConsultarStatusOperacional
{
    public bool Sucesso { get; private set; } = false;

    public string EEEEE { get; private set; }
    public string Mensagem { get; private set; }

    public Version VersaoLayout { get; private set; }

    public ClsMFERetornoConsultarStatusOperacional(string retornoConsultaOperacao)
    {
        // For example, "123|10000|ok" gives EEEEE "10000", Mensagem "ok" and Sucesso true, and
        // VersaoLayout stays null.
        var retorno = retornoConsultaOperacao.Split('|');

        // A reply with no '|' is treated as an error text; it is decoded with FromUTF8, lowercased
        // and thrown.
        if (retorno.Count() == 1)
            throw new ExcMFe(retorno.ElementAtOrDefault(0).FromUTF8().ToLower());

        EEEEE = retorno.ElementAtOrDefault(1);
        Mensagem = retorno.ElementAtOrDefault(2);
        // The lambda runs only when field 19 exists; new Version throws when the text is not a
        // valid version.
        VersaoLayout = retorno.ElementAtOrDefault(19)?.Let(it => new Version(it));
        Sucesso = EEEEE == "10000";
    }
    
    /// <summary>
    /// Codes 10001 and 10098 get fixed messages. Any other non-success code uses the device's own
    /// message.
    /// </summary>
    public void Validar()
    {
        switch (this.EEEEE)
        {
            case "10001":
                throw new ExcMFe(this.EEEEE + " - " + "Código de ativação inválido.");
            case "10098":
                throw new ExcMFe(this.EEEEE + " - " + "MFE em processamento .Tente novamente.");
        default:
            break;
        }
        if (!Sucesso)
            throw new ExcMFe(EEEEE + " - " + Mensagem?.FromUTF8());
    }
}
