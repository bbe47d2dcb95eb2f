/*
 * Npgsql connection callbacks: one for success, and one for failure that also carries the
 * exception.
 */
using Npgsql;
using System;

namespace JalneRo.Padroes
{
    public delegate void EventConnectionComplete(NpgsqlConnection pConnection);
    public delegate void EventConnectionFailed(NpgsqlConnection pConnection, Exception pException);
}
