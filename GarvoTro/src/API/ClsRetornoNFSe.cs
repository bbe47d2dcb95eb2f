/*
 * Wraps a REST response, parsing a non-blank body once into dynamic JSON. The error message and
 * error details are recomputed from that JSON on every property read.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using RestSharp;
using FenvoVex.Extensions;
using GarvoTro.Padroes;

namespace GarvoTro.API
{
    public class ClsRetornoNFSe
    {
        public IRestResponse Response { get; set; }

        public HttpStatusCode StatusCode => Response.StatusCode;
        public string StatusDescription => Response.StatusDescription;

        public string ErrorMesssage
        {
            get
            {
                return TrataErro();
            }
        }

        /// <summary>
        /// Falls back in order: JSON error.message, then RestSharp's transport error message, then
        /// the HTTP status description. The null-conditional chain makes a missing Json or error
        /// node yield null instead of throwing.
        /// </summary>
        private dynamic TrataErro()
        {
            dynamic error = Json?.error?.message;

            if (error == null)
            {
                error = Response.ErrorMessage;
            }

            if (error == null)
            {
                error = StatusDescription;
            }

            return error;
        }

        public string DetalhesErro
        {
            get
            {
                return TrataDetalhesErro();
            }
        }

        /// <summary>
        /// Prefers error.data.fields and otherwise uses the whole error.data, both converted with
        /// ToString; the result is null when the body has no error.data.
        /// </summary>
        private string TrataDetalhesErro()
        {
            string detalhesErro = null;

            dynamic errorData = Json?.error?.data;

            if (errorData != null)
            {
                dynamic fields = errorData.fields;

                if (fields != null)
                {
                    detalhesErro = fields.ToString();
                }
                else
                {
                    detalhesErro = errorData.ToString();
                }
            }

            return detalhesErro;
        }

        public dynamic Json { get; set; }

        public ClsRetornoNFSe(IRestResponse response, bool listResponse = false)
        {
            Response = response;

            if (response.Content.NotIsNullOrWhiteSpace())
            {
                // For a successful list response only the first element is kept, so an empty array
                // leaves Json null.
                if (response.StatusCode == HttpStatusCode.OK && listResponse)
                {
                    Json = ClsNFSeSerializer.FromJson<List<dynamic>>(response.Content).FirstOrDefault();
                }
                else
                {
                    Json = ClsNFSeSerializer.FromJson<dynamic>(response.Content);
                }
            }
        }
    }
}
