/*
 * Builds a multipart/form-data body in memory from a name-to-value dictionary and POSTs it with
 * HttpWebRequest, returning the raw response. ClsFileParameter values become file parts carrying
 * their bytes unchanged. Every other value becomes a text part using its string formatting.
 * MultipartFormPost picks a fresh boundary and passes it to both body generation and the
 * Content-Type header, so the two always match.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Collections.Generic;

namespace JalneRo.Padroes.IntegracaoDelivery.IMarket.WebClient
{
    public static class ClsMultipartForm
    {
        /// <summary>
        /// The boundary is ten dashes plus the GUID's 32 hex digits, so it is unlikely to occur
        /// inside the data. The extra header is added only when both headerkey and headervalue are
        /// non-blank.
        /// </summary>
        public static HttpWebResponse MultipartFormPost(string authorization, string postUrl, string userAgent, Dictionary<string, object> postParameters, string headerkey = "", string headervalue = "")
        {
            string formDataBoundary = $"----------{Guid.NewGuid():N}";
            string contentType = "multipart/form-data; boundary=" + formDataBoundary;

            byte[] formData = GetMultipartFormData(postParameters, formDataBoundary);

            return PostForm(authorization, postUrl, userAgent, contentType, formData, headerkey, headervalue);
        }

        /// <summary>
        /// Content-Length is set from the finished body before the stream is opened. GetResponse
        /// throws a WebException for error status codes. The returned response is left open for the
        /// caller to dispose.
        /// </summary>
        private static HttpWebResponse PostForm(
            string authorization,
            string postUrl,
            string userAgent,
            string contentType,
            byte[] formData,
            string headerkey,
            string headervalue)
        {
            HttpWebRequest request = WebRequest.Create(postUrl) as HttpWebRequest;

            // The as-cast yields null when the URL's scheme does not create an HTTP request, for
            // example an ftp or file address.
            if (request == null) throw new NullReferenceException("Não é uma requisição HTTP válida.");

            request.Method = "POST";
            request.ContentType = contentType;
            request.UserAgent = userAgent;
            request.CookieContainer = new CookieContainer();
            request.ContentLength = formData.Length;
            request.Accept = "*/*";
            request.KeepAlive = true;
            // The value is sent as given, so it must already include the scheme, as in "Bearer
            // <token>" built by ClsIMarketConfig.Authorization.
            request.Headers.Add(HttpRequestHeader.Authorization, value: authorization);
            if (!string.IsNullOrWhiteSpace(headerkey) && !string.IsNullOrWhiteSpace(headervalue))
                request.Headers.Add(headerkey, headervalue);



            using (System.IO.Stream requestStream = request.GetRequestStream())
            {
                requestStream.Write(formData, 0, formData.Length);
                requestStream.Close();
            }

            return request.GetResponse() as HttpWebResponse;
        }


        /// <summary>
        /// Each part is "--boundary", its headers, a blank line, then the content. A CRLF goes
        /// before every part except the first, and the footer closes the last part. For a={1} and
        /// b={2}, the body is
        /// "--B\r\n…name=\"a\"\r\n\r\n1\r\n--B\r\n…name=\"b\"\r\n\r\n2\r\n--B--\r\n". An empty
        /// dictionary produces only the footer.
        /// </summary>
        private static byte[] GetMultipartFormData(Dictionary<string, object> postParameters, string boundary)
        {
            Stream formDataStream = new MemoryStream();
            Encoding encoding = Encoding.UTF8;

            bool needsCLRF = false;

            foreach (KeyValuePair<string, object> param in postParameters)
            {
                if (needsCLRF)
                    formDataStream.Write(encoding.GetBytes("\r\n"), 0, encoding.GetByteCount("\r\n"));

                needsCLRF = true;

                // A missing file name falls back to the parameter name, and a missing content type
                // to application/octet-stream.
                if (param.Value is ClsFileParameter)
                {
                    ClsFileParameter fileToUpload = (ClsFileParameter)param.Value;

                    // Add just the first part of this param, since we will write the file data directly to the Stream
                    string header = string.Format("--{0}\r\nContent-Disposition: form-data; name=\"{1}\"; filename=\"{2}\"\r\nContent-Type: {3}\r\n\r\n",
                        boundary,
                        param.Key,
                        fileToUpload.FileName ?? param.Key,
                        fileToUpload.ContentType ?? "application/octet-stream");

                    formDataStream.Write(encoding.GetBytes(header), 0, encoding.GetByteCount(header));

                    // Write the file data directly to the Stream, rather than serializing it to a string.
                    formDataStream.Write(fileToUpload.File, 0, fileToUpload.File.Length);
                }
                else
                {
                    // A null value is formatted as an empty string by string.Format, so the field
                    // is sent empty.
                    string postData = string.Format("--{0}\r\nContent-Disposition: form-data; name=\"{1}\"\r\n\r\n{2}",
                        boundary,
                        param.Key,
                        param.Value);
                    formDataStream.Write(encoding.GetBytes(postData), 0, encoding.GetByteCount(postData));
                }
            }

            // Add the end of the request.  Start with a newline
            string footer = "\r\n--" + boundary + "--\r\n";
            formDataStream.Write(encoding.GetBytes(footer), 0, encoding.GetByteCount(footer));

            // Dump the Stream into a byte[]
            formDataStream.Position = 0;
            // The whole MemoryStream is copied into an array sized to its length after the rewind.
            byte[] formData = new byte[formDataStream.Length];
            formDataStream.Read(formData, 0, formData.Length);
            formDataStream.Close();

            return formData;
        }
    }
}
