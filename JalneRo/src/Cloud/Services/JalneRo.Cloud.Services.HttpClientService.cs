/*
 * Declares posting one SQL command request or a list of them; either overload returns a single
 * response and takes a timeout argument that defaults to 30000.
 */
using JalneRo.Cloud.Models;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;

namespace JalneRo.Cloud.Services
{
    public interface IHttpClientService
    {
        ClsCommandSqlResponse PostCommandSql(ClsCommandSqlRequest content, int timeout = 30000);
        ClsCommandSqlResponse PostCommandSql(List<ClsCommandSqlRequest> content, int timeout = 30000);
    }    
}
