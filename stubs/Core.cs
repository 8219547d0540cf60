// Stand-in for the Welririx host platform: results, conversion, data services, the signed-in user
// and logging. Plain working replacements, written from the module's calls.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using Npgsql;

namespace Welririx.Core
{
    public enum ResultSeverity { Information, Warning, Error }

    /// <summary>Outcome of a host or component call; results are summed with +.</summary>
    public class Result
    {
        public bool IsSuccess { get; private set; }
        public bool IsNoDataFound { get; private set; }
        public ResultSeverity Severity { get; private set; }
        public string Message { get; private set; }

        public Result(bool success, bool noDataFound, ResultSeverity severity, string message)
        {
            IsSuccess = success;
            IsNoDataFound = noDataFound;
            Severity = severity;
            Message = message;
        }

        public static Result Success { get { return new Result(true, false, ResultSeverity.Information, null); } }
        public static Result NoDataFound { get { return new Result(true, true, ResultSeverity.Information, null); } }
        public static Result Failure(string message) { return new Result(false, false, ResultSeverity.Error, message); }

        public static Result operator +(Result a, Result b)
        {
            if (a == null) return b;
            if (b == null) return a;
            return new Result(a.IsSuccess && b.IsSuccess, a.IsNoDataFound || b.IsNoDataFound,
                (ResultSeverity)Math.Max((int)a.Severity, (int)b.Severity),
                a.Message == null ? b.Message : (b.Message == null ? a.Message : a.Message + " " + b.Message));
        }
    }

    public static class Converter
    {
        public static int CastToInt(object value)
        {
            if (value == null || value is DBNull) return 0;
            if (value is int) return (int)value;
            int i;
            if (value is string) return int.TryParse(((string)value).Trim(), out i) ? i : 0;
            return Convert.ToInt32(value);
        }
    }
}

namespace Welririx.Core.Data
{
    using Welririx.Core;

    public static class DataServices
    {
        /// <summary>Runs SQL on the provider (a connection string) and fills ds with its rows.</summary>
        public static Result ExecSQL(object provider, string sql, IDictionary<string, object> parameters, ref DataSet ds)
        {
            try
            {
                using (NpgsqlConnection connection = new NpgsqlConnection((string)provider))
                using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
                {
                    if (parameters != null)
                        foreach (KeyValuePair<string, object> p in parameters)
                            command.Parameters.AddWithValue(p.Key, p.Value ?? DBNull.Value);
                    if (ds == null) ds = new DataSet();
                    new NpgsqlDataAdapter(command).Fill(ds);
                }
                return Result.Success;
            }
            catch (Exception e)
            {
                return Result.Failure(e.Message);
            }
        }
    }

    /// <summary>A search condition: the value at a property path, from the class name on.</summary>
    public class IDOperativeByCommonID
    {
        public string Module { get; private set; }
        public string Path { get; private set; }
        public object Value { get; private set; }

        public IDOperativeByCommonID(string module, string path, object value)
        {
            Module = module;
            Path = path;
            Value = value;
        }
    }

    public class DBOperativeCollection : List<IDOperativeByCommonID> { }
}

namespace Welririx.Core.Logging
{
    public static class Log
    {
        public static void Error(Exception e) { Console.Error.WriteLine(e); }
    }
}

namespace Welririx.Security
{
    /// <summary>The signed-in user. It holds no licence: HasLicense always refuses.</summary>
    public class SystemUser
    {
        public bool HasLicense(string license) { return false; }

        public string GetProvider()
        {
            return ConfigurationManager.ConnectionStrings["Welririx"].ConnectionString;
        }
    }
}
