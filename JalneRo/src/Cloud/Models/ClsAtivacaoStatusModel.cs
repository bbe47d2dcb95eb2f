/*
 * Carries an activation request and its reply: the constructor fills the license id, document and
 * uploaded file name sent to the activation endpoint, while IdAtivacao, Status and TempoTotal are
 * read back from the JSON the cloud API returns.
 */
using JalneRo.Cloud.Config;

namespace JalneRo.Cloud.Models
{
    using System;

    public class ClsAtivacaoStatusModel
    {
        public ClsAtivacaoStatusModel(string id, string document, string filename)
        {
            this.Id = id;
            this.Document = document;
            this.Filename = filename;
        }
        
        public Guid IdAtivacao
        {
            get;
            set;
        }
        
        public string Id
        {
            get;
            set;
        }

        public string Document
        {
            get;
            set;
        }

        public string Filename
        {
            get;
            set;
        }

        public EnumStatusCloud Status
        {
            get;
            set;
        }

        public string TempoTotal
        {
            get;
            set;
        }
    }
}
