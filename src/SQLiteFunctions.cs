using System;
using System.Data.SQLite;
using System.IO;
using System.Text.RegularExpressions;

namespace MainProject
{
    /// <summary>
    /// x REGEXP pattern: SQLite la chiama come REGEXP(pattern, x); 1 se x contiene il pattern.
    /// </summary>
    [SQLiteFunction(Name = "REGEXP", Arguments = 2, FuncType = FunctionType.Scalar)]
    public class SQLiteRegexp : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            return Regex.IsMatch(Convert.ToString(args[1]), Convert.ToString(args[0])) ? 1 : 0;
        }
    }

    /// <summary>
    /// CONTAINS(testo, parte): 1 se il testo contiene la parte.
    /// </summary>
    [SQLiteFunction(Name = "CONTAINS", Arguments = 2, FuncType = FunctionType.Scalar)]
    public class SQLiteContains : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            return Convert.ToString(args[0]).Contains(Convert.ToString(args[1])) ? 1 : 0;
        }
    }

    /// <summary>
    /// GETFILENAME(percorso): il nome del file con l'estensione.
    /// </summary>
    [SQLiteFunction(Name = "GETFILENAME", Arguments = 1, FuncType = FunctionType.Scalar)]
    public class SQLiteGetFileName : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            return Path.GetFileName(Convert.ToString(args[0]));
        }
    }

    /// <summary>
    /// GETFILENAMEWITHOUTEXT(percorso): il nome del file senza l'estensione.
    /// </summary>
    [SQLiteFunction(Name = "GETFILENAMEWITHOUTEXT", Arguments = 1, FuncType = FunctionType.Scalar)]
    public class SQLiteGetFileNameWithoutExt : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            return Path.GetFileNameWithoutExtension(Convert.ToString(args[0]));
        }
    }
}
