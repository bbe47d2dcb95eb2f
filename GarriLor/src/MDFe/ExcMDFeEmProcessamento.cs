/*
 * Defines an exception type that carries only a message, so callers can catch this condition by
 * its type apart from other exceptions.
 */
using System;
using System.Windows.Forms;


using Npgsql;
using FenvoVex;
using System.Security.Cryptography;

using GarriLor.Properties;
using GarriLor.MDFe;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Security.Cryptography.Xml;
using System.Web.Services.Discovery;
using System.Web.Services.Description;
using System.CodeDom.Compiler;
using System.CodeDom;
using System.Net.Mail;

namespace GarriLor.MDFe
{
    public class ExcMDFeEmProcessamento : Exception
    {
        /// <summary>
        /// Hands the message straight to Exception, where it becomes Message; no inner exception or
        /// other data is kept.
        /// </summary>
        public ExcMDFeEmProcessamento(String pMensagem) : base(pMensagem) { }
    }
}
