using System;
using System.Data.SQLite;

namespace MainProject
{
    public static class Extensions
    {
        /// <summary>
        /// Il numero con due decimali.
        /// </summary>
        public static string Fmt2D(this float value)
        {
            return value.ToString("0.00");
        }

        /// <summary>
        /// La colonna come long.
        /// </summary>
        public static long GetL(this SQLiteDataReader dr, int i)
        {
            return dr.GetInt64(i);
        }

        /// <summary>
        /// Registra la funzione sulla connessione con il nome del suo attributo SQLiteFunction.
        /// </summary>
        public static void BindFunction(this SQLiteConnection cn, SQLiteFunction function)
        {
            var attr = (SQLiteFunctionAttribute)Attribute.GetCustomAttribute(function.GetType(), typeof(SQLiteFunctionAttribute));
            cn.BindFunction(attr, function);
        }
    }
}
