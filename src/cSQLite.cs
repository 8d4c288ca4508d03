/*
 * Wraps one SQLite connection for the application. Connect must succeed first, because every
 * helper runs its command on the shared cn field. Each query helper logs any exception through
 * App.Log with the SQL text and returns a fallback value instead of throwing. Get, GetS, GetDT,
 * GetI, GetL, GetF and GetD read a single scalar value, the GetM* methods read every column of the
 * first row into an array, and GetReader hands an open reader and its command to the caller. The
 * As* helpers turn one reader column into a typed value with a fallback, and a key/value session
 * cache in static dictionaries is filled from the Sessione table by SessionLoad and written back
 * by SessionSave.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Diagnostics;
using System.Data;
using System.IO;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;

namespace MainProject
{
    public partial class cSQLite : IDisposable
    {
        /// <summary>
        /// Lock object that SessionSave takes through App.SQL, so its savepoint and inserts are not
        /// interleaved with other writers that lock the same object.
        /// </summary>
        public object TranSync = new object();
        /// <summary>
        /// Stays null until Connect. After a failed Connect it is closed but not reset, so
        /// IsConnected then reports false through its State check rather than the null check.
        /// </summary>
        public SQLiteConnection cn = null;
        public string lastError = string.Empty;

        /// <summary>
        /// Column type codes accepted by CreateField's switch; any other value makes CreateField
        /// return false without running SQL.
        /// </summary>
        public const int COLUMN_TEXT = 0;
        public const int COLUMN_INTEGER = 1;
        public const int COLUMN_REAL = 2;
        public const int COLUMN_DATETIME = 3;
        
        public long TraceStart = DateTime.Now.Ticks;
        public object TraceSync = new object();
        public string TraceFile = Path.Combine(Application.StartupPath, @"tracesql.txt");

        // ////////////////////////////////////////

        public bool Connect(string FileName, string pwd = "", bool enableTrace = false)
        {
            string strConn = "Data Source=" + FileName + ";Version=3;" + "FailIfMissing=True;" + "PRAGMA journal_mode=TRUNCATE";
            // The Password key is added only for a non-empty pwd, so the default empty password
            // opens the file without one.
            if (pwd != "")
                strConn += ";Password=" + pwd + ";";

            // The functions are bound first, then statistics, an integrity check with one
            // VACUUM/REINDEX repair attempt, VACUUM and a checkpoint. Any exception, including the
            // ones thrown below, is logged, closes the connection and becomes a false return.
            try
            {
                cn = new SQLiteConnection(strConn);
                cn.Open();

                cn.BindFunction(new SQLiteRegexp());
                cn.BindFunction(new SQLiteContains());
                cn.BindFunction(new SQLiteGetFileName());
                cn.BindFunction(new SQLiteGetFileNameWithoutExt());

                UpdateStats();

                // For a sound file, integrity_check returns the single text ok. If Get itself
                // fails it yields an empty string, which also counts as a failure and triggers the
                // repair attempt.
                if (Get("PRAGMA integrity_check").ToString().ToLower() != "ok")
                {
                    Execute("VACUUM");
                    Execute("REINDEX");

                    // A second failed check throws, so the catch below closes the connection and
                    // Connect returns false.
                    if (Get("PRAGMA integrity_check").ToString().ToLower() != "ok")
                        throw new ArgumentException("Database integrity ERROR");
                }

                // Execute reports failure by returning false rather than throwing, so the throw
                // here is what routes a failed VACUUM into the catch.
                if (!Execute("VACUUM")) throw new ArgumentException("VACUUM failed!");

                WalCheckpoint();

                return true;
            }
            catch (Exception ee)
            {
                App.Log(ee.Message);
                // The connection is closed but cn keeps the object, so later helpers on it fail,
                // log and return their fallback values.
                if (cn != null) cn.Close();
            }

            return false;
        }

        public bool IsConnected()
        {
            try
            {
                // A never-opened or closed connection both report false; an exception from the
                // State check is logged and also gives false.
                if (cn == null) return false;
                return cn.State == ConnectionState.Open;
            }
            catch (Exception ee)
            {
                App.Log(ee.Message);
            }
            return false;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// With disposing false nothing is released; with true the connection is disposed, but cn
        /// still holds the reference.
        /// </summary>
        public void Dispose(bool disposing)
        {
            if (disposing)
                if (cn != null) cn.Dispose();
        }


        // //////////////////////////
        public void UpdateStats()
        {
            // Skipped when not connected; a failing ANALYZE is only logged by Execute and does not
            // stop the second one.
            if (IsConnected())
            {
                // aggiorna le statistiche sulle distribuzioni degli indici
                Execute("ANALYZE");
                Execute("ANALYZE sqlite_master");
            }
        }

        /// <summary>
        /// A PASSIVE checkpoint copies what it can from the WAL into the main file without waiting
        /// on other connections. Its result rows are discarded and a failure is only logged.
        /// </summary>
        public void WalCheckpoint()
        {
            // indirizzato nel db aperto per poter aggiornare anche il main
            // https://dba.stackexchange.com/questions/62557/periodically-flush-sqlite-wal-file
            Execute("PRAGMA wal_checkpoint(PASSIVE);");
        }

        // //////////////////////////   
        public bool Execute(string command, params SQLiteParameter[] sqlParams)
        {
            // Returns true once ExecuteNonQuery completes and false on any exception, after
            // breaking into an attached debugger and logging; the command is disposed in both
            // cases.
            try
            {
                using (var cmd = new SQLiteCommand(command, cn))
                {
                    // Parameters are attached only when some were passed, e.g. Execute("VACUUM")
                    // runs with an empty params array.
                    if(sqlParams.Length > 0) cmd.Parameters.AddRange(sqlParams);
                    cmd.ExecuteNonQuery();
                    return true;
                }
            }
            catch (Exception ee)
            {
                if (Debugger.IsAttached) Debugger.Break();
                App.Log(ee.Message + "\nSQL=" + command);
            }
            return false;
        }
        /// <summary>
        /// Returns the scalar as the provider gives it: null when the query yields no row, DBNull
        /// for a SQL NULL, otherwise the boxed value. On failure it returns string.Empty, so a
        /// failed query looks like an empty text result.
        /// </summary>
        public object Get(string command, params SQLiteParameter[] sqlParams)
        {
            try
            {
                using (var cmd = new SQLiteCommand(command, cn))
                {
                    if (sqlParams != null) cmd.Parameters.AddRange(sqlParams);
                    return cmd.ExecuteScalar();
                }
            }
            catch (Exception ee)
            {
                App.Log(ee.Message + "\nSQL=" + command);            }
            return string.Empty;
        }
        // //////////////////////////
        public string GetS(string command, params SQLiteParameter[] sqlParams)
        {
            try
            {
                using (var cmd = new SQLiteCommand(command, cn))
                {
                    if (sqlParams != null) cmd.Parameters.AddRange(sqlParams);
                    // The result is cast, not converted. No row gives string.Empty, while a
                    // numeric or DBNull result makes the cast throw, which is logged and also
                    // returns string.Empty.
                    return (string)(cmd.ExecuteScalar() ?? string.Empty);
                }
            }
            catch (Exception ee)
            {
                App.Log(ee.Message + "\nSQL=" + command);            }
            return string.Empty;
        }

        public DateTime GetDT(string command, params SQLiteParameter[] sqlParams)
        {
            try
            {
                using (var cmd = new SQLiteCommand(command, cn))
                {
                    if (sqlParams != null) cmd.Parameters.AddRange(sqlParams);
                    var r = cmd.ExecuteScalar();
                    // No row gives default(DateTime), i.e. DateTime.MinValue. A value the provider
                    // does not hand back as a DateTime makes the cast throw, which is logged and
                    // ends at the same default.
                    if (r == null) return new DateTime();                    
                    return (DateTime)r;
                }
            }
            catch (Exception ee)
            {
                App.Log(ee.Message + "\nSQL=" + command);
                if (Debugger.IsAttached) Debugger.Break();
            }
            return new DateTime();
        }

        // //////////////////////////
        public int[] GetMI(string command, params SQLiteParameter[] sqlParams)
        {
            SQLiteDataReader dr = null;
            // Out starts as a one-element array, so a failure before the reader opens still
            // returns {0}. Once FieldCount is known the array is resized and only the first row is
            // read, e.g. SELECT 3, 7 gives {3, 7}, and a two-column query with no rows gives {0,
            // 0}.
            int FNum = 1;
            int[] Out = new int[FNum];
            try
            {
                using (var cmd = new SQLiteCommand(command, cn))
                {
                    if (sqlParams != null) cmd.Parameters.AddRange(sqlParams);
                    dr = cmd.ExecuteReader();
                    FNum = dr.FieldCount;
                    Out = new int[FNum];
                    if (dr.Read())
                    {
                        for (int i = 0; i < FNum; i++)
                            Out[i] = dr.GetInt32(i);
                    }
                    // The reader is not in a using block, so it is disposed here on success and in
                    // the catch on failure.
                    dr.Dispose();
                }
                return Out;
            }
            catch (Exception ee)
            {
                // A failure while reading, such as a column GetInt32 cannot convert, returns the
                // resized array with the values read so far and zeros after them.
                App.Log(ee.Message + "\nSQL=" + command);
                if (dr != null) dr.Dispose();
            }
            return Out;
        }

        // //////////////////////////
        public long[] GetML(string command, params SQLiteParameter[] sqlParams)
        {
            // Same shape as GetMI with 64-bit values, e.g. SELECT 5, 9 gives {5, 9}.
            SQLiteDataReader dr = null;
            int FNum = 1;
            long[] Out = new long[FNum];
            try
            {
                using(var cmd = new SQLiteCommand(command, cn))
                {
                    if (sqlParams != null) cmd.Parameters.AddRange(sqlParams);
                    dr = cmd.ExecuteReader();
                    FNum = dr.FieldCount;
                    Out = new long[FNum];
                    if (dr.Read())
                    {
                        for (int i = 0; i < FNum; i++)
                            Out[i] = dr.GetInt64(i);
                    }
                    dr.Dispose();
                }
                return Out;
            }
            catch (Exception ee)
            {
                App.Log(ee.Message + "\nSQL=" + command);
                if (dr != null) dr.Dispose();
            }
            return Out;
        }
        public float[] GetMF(string command, params SQLiteParameter[] sqlParams)
        {
            // Same shape as GetMI with GetFloat for each column; a failed read keeps the values
            // read before it.
            SQLiteDataReader dr = null;
            int FNum = 1;
            float[] Out = new float[FNum];
            try
            {
                using (var cmd = new SQLiteCommand(command, cn))
                {
                    if (sqlParams != null) cmd.Parameters.AddRange(sqlParams);
                    dr = cmd.ExecuteReader();
                    FNum = dr.FieldCount;
                    Out = new float[FNum];
                    if (dr.Read())
                    {
                        for (int i = 0; i < FNum; i++)
                            Out[i] = dr.GetFloat(i);
                    }
                    dr.Dispose();
                }
                return Out;
            }
            catch (Exception ee)
            {
                App.Log(ee.Message + "\nSQL=" + command);
                if (dr != null) dr.Dispose();
            }
            return Out;
        }
        public string[] GetMS(string command, params SQLiteParameter[] sqlParams)
        {
            // Unlike the numeric variants, a NULL column becomes string.Empty. Entries stay null
            // when the query returns no row, and a failure before the reader opens returns a
            // one-element array holding null.
            SQLiteDataReader dr = null;
            int FNum = 1;
            string[] Out = new string[1];
            try
            {
                using (var cmd = new SQLiteCommand(command, cn))
                {
                    if (sqlParams != null) cmd.Parameters.AddRange(sqlParams);
                    dr = cmd.ExecuteReader();
                    FNum = dr.FieldCount;
                    Out = new string[FNum];
                    if (dr.Read())
                    {
                        for (int i = 0; i < FNum; i++)
                            Out[i] = (dr.IsDBNull(i) ? string.Empty : dr.GetString(i));
                    }
                    dr.Close();
                    dr.Dispose();
                }
                return Out;
            }
            catch (Exception ee)
            {
                App.Log(ee.Message + "\nSQL=" + command);
                if (dr != null) dr.Dispose();
            }
            return Out;
        }


        // //////////////////////////
        public int GetI(string command, params SQLiteParameter[] sqlParams)
        {
            // The scalar goes through ToString and int.Parse, so 42 read as a 64-bit integer gives
            // 42. A real such as 3.5, a NULL (DBNull prints as an empty string) or non-numeric
            // text fails to parse and returns 0 after logging; no row also returns 0.
            try
            {
                using (var cmd = new SQLiteCommand(command, cn))
                {
                    if (sqlParams != null) cmd.Parameters.AddRange(sqlParams);
                    var t = cmd.ExecuteScalar();
                    if (t == null) return 0;
                    return int.Parse(t.ToString());
                }
            }
            catch (Exception ee)
            {
                App.Log(ee.Message + "\nSQL=" + command);
            }
            return 0;
        }
        // //////////////////////////
        public long GetL(string command, params SQLiteParameter[] sqlParams)
        {
            // Same parsing as GetI with long.Parse, so counts above int.MaxValue still fit. A
            // result of 0 means a real zero, no row, a failed parse or a failed query alike.
            long Risultato = 0;
            try
            {
                using(var cmd = new SQLiteCommand(command, cn))
                {
                    if (sqlParams != null && sqlParams.Length > 0) cmd.Parameters.AddRange(sqlParams);
                    object t = cmd.ExecuteScalar();
                    if (t == null) return 0;
                    Risultato = long.Parse(t.ToString());
                    cmd.Parameters.Clear();
                    return Risultato;
                }
            }
            catch (Exception ee)
            {
                App.Log(ee.Message + "\nSQL=" + command);
            }
            return 0;
        }
        // //////////////////////////
        public float GetF(string command, params SQLiteParameter[] sqlParams)
        {
            // The value is printed and parsed back with the current culture, so the decimal
            // separator matches on both sides: under a culture that uses commas, 2.5 prints as 2,5
            // and parses back to 2.5.
            try
            {
                using(var cmd = new SQLiteCommand(command, cn))
                {
                    if (sqlParams != null && sqlParams.Length > 0) cmd.Parameters.AddRange(sqlParams);
                    object t = cmd.ExecuteScalar();
                    cmd.Parameters.Clear();
                    if (t == null) return 0;
                    return float.Parse(t.ToString());
                }
            }
            catch (Exception ee)
            {
                App.Log(ee.Message + "\nSQL=" + command);
            }
            return 0;
        }

        public double GetD(string command, params SQLiteParameter[] sqlParams)
        {
            // Same round trip as GetF in double precision; NULL, no row, and parse or query
            // failures all give 0.
            try
            {
                using(var cmd = new SQLiteCommand(command, cn))
                {
                    if (sqlParams != null && sqlParams.Length > 0) cmd.Parameters.AddRange(sqlParams);
                    object t = cmd.ExecuteScalar();
                    cmd.Parameters.Clear();
                    if (t == null) return 0;
                    return double.Parse(t.ToString());
                }
            }
            catch (Exception ee)
            {
                App.Log(ee.Message + "\nSQL=" + command);
            }
            return 0;
        }

        public SQLiteCommand GetReader(string command, ref SQLiteDataReader myReader, params SQLiteParameter[] sqlParams)
        {
            // The caller owns both results: the returned command and the reader in myReader must
            // be disposed, as SessionLoad does with a using on the command. On failure myReader
            // keeps whatever value it had, e.g. null, and the returned command may be null, so
            // callers check the reader before reading.
            SQLiteCommand local = null;
            try
            {
                local = new SQLiteCommand(command, cn);
                for (int i = 0; i < sqlParams.Length; i++)
                    local.Parameters.Add(sqlParams[i]);

                myReader = local.ExecuteReader();
                local.Parameters.Clear();
                return local;
            }
            catch (Exception ee)
            {
                App.Log(ee.Message + "\nSQL=" + command);
                if (Debugger.IsAttached)
                    Debugger.Break();
            }

            return local;
        }

        // //////////////////////////
        public long AsLong(SQLiteDataReader dr, int idx)
        {
            return AsLong(dr, idx, 0);
        }
        /// <summary>
        /// Every As* pair works this way: the short form passes 0 or string.Empty, and the long
        /// form returns defValue both for a SQL NULL and for any exception, such as a bad index or
        /// a value the typed getter cannot convert. Such failures are not logged.
        /// </summary>
        public long AsLong(SQLiteDataReader dr, int idx, long defValue)
        {
            try
            {
                if (dr.IsDBNull(idx)) return defValue;
                return dr.GetInt64(idx);
            }
            catch { return defValue; }
        }
        public int AsInt(SQLiteDataReader dr, int idx)
        {
            return AsInt(dr, idx, 0);
        }
        public int AsInt(SQLiteDataReader dr, int idx, int defValue)
        {
            try
            {
                if (dr.IsDBNull(idx)) return defValue;
                return dr.GetInt32(idx);
            }
            catch { return defValue; }
        }
        public short AsShort(SQLiteDataReader dr, int idx)
        {
            return AsShort(dr, idx, 0);
        }
        public short AsShort(SQLiteDataReader dr, int idx, short defValue)
        {
            try
            {
                if (dr.IsDBNull(idx)) return defValue;
                return dr.GetInt16(idx);
            }
            catch { return defValue; }
        }

        // //////////////////////////
        public ulong AsULong(SQLiteDataReader dr, int idx)
        {
            return AsULong(dr, idx, 0);
        }
        public ulong AsULong(SQLiteDataReader dr, int idx, ulong defValue)
        {
            try
            {
                if (dr.IsDBNull(idx)) return defValue;
                // The signed 64-bit value is reinterpreted bit for bit, not range-checked. A
                // stored -1 comes back as 18446744073709551615 (ulong.MaxValue), and every
                // negative value maps into the upper half of the unsigned range.
                var v = dr.GetInt64(idx);
                byte[] ar = BitConverter.GetBytes(v);
                return BitConverter.ToUInt64(ar, 0);
            }
            catch { return defValue; }
        }
        public uint AsUInt(SQLiteDataReader dr, int idx)
        {
            return AsUInt(dr, idx, 0);
        }
        public uint AsUInt(SQLiteDataReader dr, int idx, uint defValue)
        {
            try
            {
                if (dr.IsDBNull(idx)) return defValue;
                // Same bit reinterpretation on 32 bits: a stored -1 gives 4294967295.
                var v = dr.GetInt32(idx);
                byte[] ar = BitConverter.GetBytes(v);
                return BitConverter.ToUInt32(ar, 0);
            }
            catch { return defValue; }
        }
        public ushort AsUShort(SQLiteDataReader dr, int idx)
        {
            return AsUShort(dr, idx, 0);
        }
        public ushort AsUShort(SQLiteDataReader dr, int idx, ushort defValue)
        {
            try
            {
                if (dr.IsDBNull(idx)) return defValue;
                // Same reinterpretation on 16 bits: a stored -1 gives 65535.
                var v = dr.GetInt16(idx);
                byte[] ar = BitConverter.GetBytes(v);
                return BitConverter.ToUInt16(ar, 0);
            }
            catch { return defValue; }
        }
        // //////////////////////////
        public float AsFloat(SQLiteDataReader dr, int idx)
        {
            return AsFloat(dr, idx, 0);
        }
        public float AsFloat(SQLiteDataReader dr, int idx, float defValue)
        {
            try
            {
                if (dr.IsDBNull(idx)) return defValue;
                return dr.GetFloat(idx);
            }
            catch { return defValue; }
        }
        public double AsDouble(SQLiteDataReader dr, int idx)
        {
            return AsDouble(dr, idx, 0);
        }
        public double AsDouble(SQLiteDataReader dr, int idx, double defValue)
        {
            try
            {
                if (dr.IsDBNull(idx)) return defValue;
                return dr.GetDouble(idx);
            }
            catch { return defValue; }
        }
        
        // //////////////////////////
        public string AsString(SQLiteDataReader dr, int idx)
        {
            return AsString(dr, idx, string.Empty);
        }
        public string AsString(SQLiteDataReader dr, int idx, string defValue)
        {
            try
            {
                if (dr.IsDBNull(idx)) return defValue;
                return dr.GetString(idx);
            }
            catch { return defValue; }
        }

        // ////////////////////////////
        // Sessione
        // ////////////////////////////
        // GESTIONE DELLE SESSIONI
        public static Hashtable htNames = new Hashtable();
        /// <summary>
        /// Static, so every cSQLite instance shares one session cache. Each dictionary holds one
        /// value type keyed by the row's Nome, and htNames records the names already loaded.
        /// </summary>
        public static Dictionary<string, string > htStr = new Dictionary<string, string>();
        public static Dictionary<string, int> htInt = new Dictionary<string, int>();
        public static Dictionary<string, long> htLong = new Dictionary<string, long>();
        public static Dictionary<string, double> htDbl = new Dictionary<string, double>();

        public void SessionLoad()
        {
            // Clearing first makes each call a full reload; with no connection the caches are
            // simply left empty.
            htNames.Clear();
            htStr.Clear();
            htInt.Clear();
            htLong.Clear();
            htDbl.Clear();

            if (cn == null) return;

            SQLiteDataReader dr = null;
            // If GetReader fails, dr stays null and the loop is skipped; a null command in the
            // using statement is allowed.
            using (GetReader("SELECT Nome, STR, NUM, LNG, DBL FROM Sessione", ref dr))
            {
                while (dr != null && dr.Read())
                {
                    // Rows whose Nome was already seen are skipped, so the first row returned for
                    // a name wins.
                    if (htNames.ContainsKey(dr.GetString(0))) continue;
                    htNames.Add(dr.GetString(0), dr.GetString(0));

                    // UNA SOLA DEVE PRENDERE IL POSTO
                    bool isInserted = false;
                    // The columns are tried in the order STR, NUM, LNG, DBL, and only the first
                    // non-NULL one is kept. For example, a row with STR NULL, NUM 5 and LNG 7 ends
                    // up only in htInt as 5, and a row with all four NULL is recorded in htNames
                    // only.
                    if (!dr.IsDBNull(1))
                    {
                        isInserted = true;
                        if (!htStr.ContainsKey(dr.GetString(0))) htStr.Add(dr.GetString(0), dr.GetString(1));
                    }
                    if (!dr.IsDBNull(2) && !isInserted)
                    {
                        isInserted = true;
                        if (!htInt.ContainsKey(dr.GetString(0))) htInt.Add(dr.GetString(0), dr.GetInt32(2));
                    }
                    if (!dr.IsDBNull(3) && !isInserted)
                    {
                        isInserted = true;
                        if (!htLong.ContainsKey(dr.GetString(0))) htLong.Add(dr.GetString(0), dr.GetInt64(3));
                    }
                    if (!dr.IsDBNull(4) && !isInserted)
                    {
                        isInserted = true;
                        if (!htDbl.ContainsKey(dr.GetString(0))) htDbl.Add(dr.GetString(0), dr.GetDouble(4));
                    }
                }
                if (dr != null) dr.Dispose();
            }
        }

        public void SessionSave()
        {
            var sb = new System.Text.StringBuilder();

            // The lock is held for the whole save. The outermost SAVEPOINT opens a transaction
            // that RELEASE commits, so the rows are written together.
            lock (App.SQL.TranSync)
            {
                App.SQL.Execute("SAVEPOINT sessionData");

                // Each dictionary is written to its own column. A failed insert is only logged by
                // Execute, so the loops go on and RELEASE still commits the rows that succeeded.
                foreach (var item in htStr) {
                    Execute("INSERT OR REPLACE INTO Sessione (Nome, STR) VALUES (@nome, @val)",
                        new SQLiteParameter("nome", item.Key),
                        new SQLiteParameter("val", item.Value)
                    );
                }

                foreach (var item in htInt) {
                    Execute("INSERT OR REPLACE INTO Sessione (Nome, NUM) VALUES (@nome, @val)",
                        new SQLiteParameter("nome", item.Key),
                        new SQLiteParameter("val", item.Value)
                    );
                }

                foreach (var item in htLong) {
                    Execute("INSERT OR REPLACE INTO Sessione (Nome, LNG) VALUES (@nome, @val)",
                        new SQLiteParameter("nome", item.Key),
                        new SQLiteParameter("val", item.Value)
                    );
                }

                foreach (var item in htDbl) {
                    Execute("INSERT OR REPLACE INTO Sessione (Nome, DBL) VALUES (@nome, @val)",
                        new SQLiteParameter("nome", item.Key),
                        new SQLiteParameter("val", item.Value)
                    );
                }

                App.SQL.Execute("RELEASE SAVEPOINT sessionData");
            }
        }

        public void SessionUpdateStr(string key, string value)
        { SessionUpdateStr(key, value, false); }
        /// <summary>
        /// Remove then Add replaces an existing key. The change stays in memory until save is true
        /// or SessionSave is called.
        /// </summary>
        public void SessionUpdateStr(string key, string value, bool save)
        {
            if (htStr.ContainsKey(key)) htStr.Remove(key);
            htStr.Add(key, value);
            if (save) SessionSave();
        }

        public void SessionUpdateInt(string key, int value)
        { SessionUpdateInt(key, value, false); }
        public void SessionUpdateInt(string key, int value, bool save)
        {
            if (htInt.ContainsKey(key)) htInt.Remove(key);
            htInt.Add(key, value);
            if (save) SessionSave();
        }

        /// <summary>
        /// Booleans share htInt and its keys with integers, stored as 1 or 0.
        /// </summary>
        public void SessionUpdateBool(string key, bool value)
        { SessionUpdateInt(key, value ? 1 : 0, false); }
        public void SessionUpdateBool(string key, bool value, bool save)
        { SessionUpdateInt(key, value ? 1 : 0, save); }

        public void SessionUpdateLong(string key, long value)
        { SessionUpdateLong(key, value, false); }
        public void SessionUpdateLong(string key, long value, bool save)
        {
            if (htLong.ContainsKey(key)) htLong.Remove(key);
            htLong.Add(key, value);
            if (save) SessionSave();
        }

        public void SessionUpdateDbl(string key, double value)
        { SessionUpdateDbl(key, value, false); }
        public void SessionUpdateDbl(string key, double value, bool save)
        {
            if (htDbl.ContainsKey(key)) htDbl.Remove(key);
            htDbl.Add(key, value);
            if (save) SessionSave();
        }

        /// <summary>
        /// The session getters read only the in-memory cache and never the database, returning
        /// defaultValue for a key not present in that type's dictionary.
        /// </summary>
        public string SessionGetStr(string key, string defaultValue)
        {
            if (!htStr.ContainsKey(key)) return defaultValue;
            return htStr[key].ToString();
        }

        public int SessionGetInt(string key, int defaultValue)
        {
            if (!htInt.ContainsKey(key)) return defaultValue;
            return int.Parse(htInt[key].ToString(), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Only a stored 1 reads as true; 0, 2 or -1 all read as false.
        /// </summary>
        public bool SessionGetBool(string key, bool defaultValue)
        {
            if (!htInt.ContainsKey(key)) return defaultValue;
            return int.Parse(htInt[key].ToString(), CultureInfo.CurrentCulture) == 1;
        }

        public long SessionGetLong(string key, long defaultValue)
        {
            if (!htLong.ContainsKey(key)) return defaultValue;
            return long.Parse(htLong[key].ToString(), CultureInfo.CurrentCulture);
        }

        public double SessionGetDbl(string key, double defaultValue)
        {
            if (!htDbl.ContainsKey(key)) return defaultValue;
            return double.Parse(htDbl[key].ToString(), CultureInfo.CurrentCulture);
        }


        // ////////////////////////////
        // ////////////////////////////
    }
}
