/*
 * Handles the integration link with the remote API. ConfirmarVinculo wraps the given sig and a
 * timestamp in a base64 JSON token, posts the company data along with that token and its generated
 * signature, and returns the token field of the response. Desvincular sends a DELETE to the same
 * base endpoint.
 */
using JalneRo.Tributone.Api.DataContracts;
using JalneRo.Tributone.Api.Enums;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;

namespace JalneRo.Tributone.Api.Resources
{
    public class ClsTributoneIntegracoesResource
    {
        private static readonly string ENDPOINT = $"/Integracoes";

        public string ConfirmarVinculo(ClsTributoneConfirmacaoVinculoContract empresa, string sig)
        {
            // The timestamp t is the current UTC time in Unix milliseconds, so each call yields a
            // different token even for the same sig.
            var sso = new { token = sig, t = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() };

            string json = JsonConvert.SerializeObject(sso);
            // The JSON is encoded as UTF-8 bytes and then as base64, and that base64 string is
            // exactly what GenerateSig signs.
            string ssoBase64 = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(json));

            // The response is read as dynamic, so "token" is resolved only at runtime. Its value
            // is returned as the redirect URL.
            string urlRedirecionamento = ClsTributoneApiHttpClient.Request<dynamic>(Method.POST, $"{ENDPOINT}/ConfirmarVinculo", empresa, new Dictionary<string, object>
            {
                { "sso", ssoBase64 },
                { "sig", ClsTributoneApiHttpClient.GenerateSig(ssoBase64) }
            }).token;

            return urlRedirecionamento;
        }

        /// <summary>
        /// Sends the DELETE with no body and discards the response.
        /// </summary>
        public void Desvincular()
        {
            ClsTributoneApiHttpClient.Request<object>(Method.DELETE, $"{ENDPOINT}");
        }
    }
}
