/*
 * Exercises App.SQL on throwaway databases from Aiuto.NuovoDb, run one at a time against the
 * shared connection. Tabella adds a table t with a filled row 1 and a row 2 of negatives and
 * NULLs. The tests pin how each reader answers for values, NULLs, missing rows and failing SQL,
 * how session values round-trip through Sessione, how the schema helpers behave and which SQL
 * functions Connect binds.
 */
using System;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Threading;
using Xunit;

namespace MainProject.Tests
{
    /// <summary>
    /// cSQLite attraverso App.SQL, come lo usa il programma: jobs 19-22.
    /// </summary>
    public class CSQLiteTest
    {
        static void Tabella()
        {
            Aiuto.NuovoDb();
            // Row 2 holds -1, a text that is not an integer and two NULLs, the inputs for the
            // fallback cases below.
            Assert.True(App.SQL.Execute("CREATE TABLE t (id INTEGER PRIMARY KEY, n INTEGER, s TEXT, r REAL, d DATETIME);" +
                "INSERT INTO t VALUES (1, 42, '42', 2.5, '2026-05-01 10:20:30'), (2, -1, '4.5', NULL, NULL)"));
        }

        static SQLiteParameter P(string nome, object valore)
        {
            return new SQLiteParameter(nome, valore);
        }

        [Fact]
        public void Connect_SoloSuUnDatabaseValido()
        {
            string db = Aiuto.NuovoDb();
            Assert.True(App.SQL.Connect(db));
            Assert.True(App.SQL.IsConnected());
            // A missing path fails rather than creating an empty database, as the next line
            // checks.
            Assert.False(App.SQL.Connect(db + ".manca"));
            Assert.False(File.Exists(db + ".manca"));
            string testo = Path.GetTempFileName();
            File.WriteAllText(testo, new string('x', 4096));
            // A file that is not a SQLite database is refused at connect time.
            Assert.False(App.SQL.Connect(testo));
        }

        [Fact]
        public void ExecuteEGet_ConLeLoroRisposte()
        {
            Tabella();
            Assert.False(App.SQL.Execute("INSERT INTO manca VALUES (1)"));
            // Parameter names are given without the @ that the SQL uses.
            Assert.True(App.SQL.Execute("UPDATE t SET s=@s WHERE id=@id", P("s", "x"), P("id", 1)));
            Assert.Equal("x", App.SQL.Get("SELECT s FROM t WHERE id=1"));
            // Get tells three empty cases apart: null for no row, DBNull.Value for a NULL column,
            // and an empty string when the query itself fails.
            Assert.Null(App.SQL.Get("SELECT s FROM t WHERE id=9"));
            Assert.Equal(DBNull.Value, App.SQL.Get("SELECT r FROM t WHERE id=2"));
            Assert.Equal("", App.SQL.Get("SELECT manca FROM t"));
        }

        [Fact]
        public void LettoriScalari_ValoriERipieghi()
        {
            Tabella();
            Assert.Equal("4.5", App.SQL.GetS("SELECT s FROM t WHERE id=@id", P("id", 2)));
            Assert.Equal("", App.SQL.GetS("SELECT r FROM t WHERE id=2"));
            // GetS gives an empty string for an INTEGER column as well as for NULL; it does not
            // turn 42 into text.
            Assert.Equal("", App.SQL.GetS("SELECT n FROM t WHERE id=1"));
            Assert.Equal(new DateTime(2026, 5, 1, 10, 20, 30), App.SQL.GetDT("SELECT d FROM t WHERE id=1"));
            Assert.Equal(DateTime.MinValue, App.SQL.GetDT("SELECT d FROM t WHERE id=2"));
            Assert.Equal(DateTime.MinValue, App.SQL.GetDT("SELECT d FROM t WHERE id=9"));
            // GetI reads the text '42' as 42 but the text '4.5' as 0, and a NULL as 0.
            Assert.Equal(42, App.SQL.GetI("SELECT s FROM t WHERE id=1"));
            Assert.Equal(0, App.SQL.GetI("SELECT s FROM t WHERE id=2"));
            Assert.Equal(0, App.SQL.GetI("SELECT r FROM t WHERE id=2"));
            Assert.Equal(-1L, App.SQL.GetL("SELECT n FROM t WHERE id=@id", P("id", 2)));
            Assert.Equal(0L, App.SQL.GetL("SELECT n FROM t WHERE id=9"));
            Assert.Equal(2.5f, App.SQL.GetF("SELECT r FROM t WHERE id=1"));
            Assert.Equal(0f, App.SQL.GetF("SELECT r FROM t WHERE id=2"));
            Assert.Equal(2.5, App.SQL.GetD("SELECT r FROM t WHERE id=1"));
            Assert.Equal(0, App.SQL.GetD("SELECT manca FROM t"));
        }

        [Fact]
        public void LettoriMultipli_FormaDegliArray()
        {
            Tabella();
            Assert.Equal(new[] { 42, -1 }, App.SQL.GetMI("SELECT n, (SELECT n FROM t WHERE id=2) FROM t WHERE id=1"));
            // No row gives an array of zeros as long as the column list, while failing SQL gives a
            // single 0.
            Assert.Equal(new[] { 0, 0 }, App.SQL.GetMI("SELECT n, id FROM t WHERE id=9"));
            Assert.Equal(new[] { 0 }, App.SQL.GetMI("SELECT manca FROM t"));
            // The REAL 2.5 is read as 0, and the id after it also comes back 0 instead of 1.
            Assert.Equal(new[] { 42, 0, 0 }, App.SQL.GetMI("SELECT n, r, id FROM t WHERE id=1"));
            Assert.Equal(new[] { 2L, -1L }, App.SQL.GetML("SELECT id, n FROM t WHERE id=@id", P("id", 2)));
            Assert.Equal(new[] { 2.5f, 42f }, App.SQL.GetMF("SELECT r, n FROM t WHERE id=1"));
            Assert.Equal(new[] { "4.5", "" }, App.SQL.GetMS("SELECT s, r FROM t WHERE id=2"));
            // GetMS uses an empty string for NULL but null for every column when no row matches.
            Assert.Equal(new string[] { null, null }, App.SQL.GetMS("SELECT s, r FROM t WHERE id=9"));
        }

        [Fact]
        public void GetReaderELettoriAs_DefaultERiletturaSenzaSegno()
        {
            Tabella();
            SQLiteDataReader dr = null;
            // GetReader fills dr through the ref parameter and returns the object that the using
            // block disposes.
            using (App.SQL.GetReader("SELECT n, s, r, d FROM t WHERE id=@id", ref dr, P("id", 2)))
            {
                Assert.True(dr.Read());
                Assert.Equal(ulong.MaxValue, App.SQL.AsULong(dr, 0));
                Assert.Equal(uint.MaxValue, App.SQL.AsUInt(dr, 0));
                Assert.Equal(ushort.MaxValue, App.SQL.AsUShort(dr, 0));
                Assert.Equal(-1L, App.SQL.AsLong(dr, 0));
                Assert.Equal(-1, App.SQL.AsInt(dr, 0));
                Assert.Equal((short)-1, App.SQL.AsShort(dr, 0));
                Assert.Equal("4.5", App.SQL.AsString(dr, 1));
                Assert.Equal(7.5f, App.SQL.AsFloat(dr, 2, 7.5f));
                Assert.Equal(0, App.SQL.AsDouble(dr, 2));
                // Defaults passed to the As readers apply to a text that is not a number, to a
                // column index past the end and to NULL.
                Assert.Equal(9L, App.SQL.AsLong(dr, 1, 9));
                Assert.Equal(5, App.SQL.AsInt(dr, 99, 5));
                Assert.Equal("z", App.SQL.AsString(dr, 3, "z"));
                dr.Close();
            }
        }

        [Fact]
        public void Sessione_SalvaERicaricaNeiSuoiTipi()
        {
            Aiuto.NuovoDb();
            App.SQL.SessionUpdateStr("s", "testo");
            App.SQL.SessionUpdateInt("i", 2);
            App.SQL.SessionUpdateBool("b", true);
            App.SQL.SessionUpdateLong("l", 1L << 40);
            App.SQL.SessionUpdateDbl("d", 2.5);
            App.SQL.SessionSave();
            // Rows added straight to Sessione are read after SessionLoad; 'vuoto' has both value
            // columns NULL.
            Assert.True(App.SQL.Execute("INSERT INTO Sessione (Nome, STR, NUM) VALUES ('due', 'x', 1), ('vuoto', NULL, NULL)"));
            App.SQL.SessionLoad();
            Assert.Equal("testo", App.SQL.SessionGetStr("s", "?"));
            Assert.Equal(2, App.SQL.SessionGetInt("i", 0));
            // A boolean read of the integer key gives false, neither the stored 2 taken as true
            // nor the default true.
            Assert.False(App.SQL.SessionGetBool("i", true));
            Assert.True(App.SQL.SessionGetBool("b", false));
            Assert.Equal(1L << 40, App.SQL.SessionGetLong("l", 0));
            Assert.Equal(2.5, App.SQL.SessionGetDbl("d", 0));
            Assert.Equal("x", App.SQL.SessionGetStr("due", "?"));
            // The hand-inserted row with NUM 1 still yields the integer default, while its STR is
            // read.
            Assert.Equal(-3, App.SQL.SessionGetInt("due", -3));
            Assert.Equal("?", App.SQL.SessionGetStr("vuoto", "?"));
            Assert.Equal(-3, App.SQL.SessionGetInt("manca", -3));
            Assert.Equal(-1.5, App.SQL.SessionGetDbl("s", -1.5));

            // Senza la tabella Sessione il caricamento lascia i valori predefiniti.
            Assert.True(App.SQL.Execute("DROP TABLE Sessione"));
            // Reloading with the table gone clears the values loaded before, leaving each reader
            // on its default.
            App.SQL.SessionLoad();
            Assert.Equal("?", App.SQL.SessionGetStr("s", "?"));
        }

        [Fact]
        public void Schema_ColonneTabelleIndiciCampi()
        {
            Tabella();
            Assert.True(App.SQL.ColumnExists("T", "S"));
            Assert.False(App.SQL.ColumnExists("t", "manca"));
            Assert.True(App.SQL.TableExists("t"));
            Assert.False(App.SQL.TableExists("manca"));
            Assert.True(App.SQL.CreateIndex("ix_t_n", "t", "n"));
            Assert.Equal("n", App.SQL.GetS("SELECT name FROM pragma_index_info('ix_t_n')"));
            Assert.False(App.SQL.CreateIndex("ix_t_n", "t", "n"));

            // The apostrophe in the text default survives, as the final row check shows.
            Assert.True(App.SQL.CreateField("t", "c1", cSQLite.COLUMN_TEXT, "l'a", true));
            Assert.True(App.SQL.CreateField("t", "c2", cSQLite.COLUMN_INTEGER, "7"));
            // A non-numeric INTEGER default is accepted but leaves the column NULL.
            Assert.True(App.SQL.CreateField("t", "c3", cSQLite.COLUMN_INTEGER, "x"));
            // Il default REAL è SQL, col punto, in qualunque cultura; "ID" va trovato anche in turco.
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            try
            {
                // Under Turkish culture an uppercase ID must still match id, so the name
                // comparison cannot rest on culture casing rules.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
                Assert.True(App.SQL.ColumnExists("t", "ID"));
                Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
                Assert.True(App.SQL.CreateField("t", "c4", cSQLite.COLUMN_REAL, "1.5", true));
                // A comma decimal still returns true but, as the check below shows, leaves c8
                // NULL.
                Assert.True(App.SQL.CreateField("t", "c8", cSQLite.COLUMN_REAL, "1,5"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
            Assert.True(App.SQL.CreateField("t", "c5", cSQLite.COLUMN_DATETIME, "'2026-01-02'"));
            // NOT NULL with no default, and the unknown type code 9, both return false and add no
            // column, so c6 and c7 are absent from the type list.
            Assert.False(App.SQL.CreateField("t", "c6", cSQLite.COLUMN_TEXT, null, true));
            Assert.False(App.SQL.CreateField("t", "c7", 9));
            // Existing row 1 shows each added column's default; c8 sits after c5 with no separator
            // and adds nothing.
            Assert.Equal("l'a|7||1.5|2026-01-02", App.SQL.GetS("SELECT c1 || '|' || c2 || '|' || ifnull(c3, '') || '|' || c4 || '|' || CAST(c5 AS TEXT) || ifnull(c8, '') FROM t WHERE id=1"));
            Assert.Equal("TEXT,INTEGER,INTEGER,REAL,REAL,DATETIME", App.SQL.GetS("SELECT group_concat(type) FROM pragma_table_info('t') WHERE name LIKE 'c_'"));
            Assert.Equal(1, App.SQL.GetI("SELECT \"notnull\" FROM pragma_table_info('t') WHERE name='c1'"));
        }

        [Fact]
        public void FunzioniSql_LegateDaConnect()
        {
            Aiuto.NuovoDb();
            Assert.Equal("1,0,1,0,c.txt,c", App.SQL.GetS("SELECT ('abc123' REGEXP '[0-9]+') || ',' || ('abc' REGEXP '^b') || ',' || " +
                "CONTAINS('panino', 'nin') || ',' || CONTAINS('panino', 'x') || ',' || GETFILENAME('/a/b/c.txt') || ',' || GETFILENAMEWITHOUTEXT('/a/b/c.txt')"));
            // A new database already has Stampanti with printer 1 described starting with -, which
            // this REGEXP check relies on.
            Assert.Equal(1L, App.SQL.GetL("SELECT COUNT(*) FROM Stampanti WHERE DescStampante REGEXP '^-' AND IDStampante = 1"));
        }
    }
}
