using System;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Globalization;

namespace MainProject
{
    public partial class cSQLite : IDisposable
    {
        /// <summary>
        /// The column name is compared case-insensitively on both sides, and true needs exactly one
        /// match.
        /// </summary>
        public bool ColumnExists(string table, string column)
        {
            return GetL("SELECT COUNT(*) FROM pragma_table_info(@tab) WHERE LOWER(name)=@col",
                    new SQLiteParameter("tab", table),
                    new SQLiteParameter("col", column.ToLowerInvariant())
                ) == 1;
        }

        public bool TableExists(string table)
        {
            return GetL("SELECT COUNT(*) FROM pragma_table_info(@tab)",
                    new SQLiteParameter("tab", table)
                ) > 0;
        }

        /// <summary>
        /// For ("ix_a", "T", "Col") the SQL is CREATE INDEX 'ix_a' ON 'T' ('Col' ASC). An existing
        /// index name makes SQLite reject the statement, and the method returns false.
        /// </summary>
        public bool CreateIndex(string idxName, string table, string field)
        {
            return App.SQL.Execute("CREATE INDEX '" + idxName + "' ON '" + table + "' ('" + field + "' ASC)");
        }

        /// <summary>
        /// For ("T", "Note", COLUMN_TEXT, "it's", true) it runs ALTER TABLE T ADD COLUMN 'Note'
        /// TEXT  NOT NULL DEFAULT 'it''s'. Numeric defaults are added only when they parse, REAL
        /// with the invariant culture, so 1.5 is kept and 1,5 dropped; a DATETIME default is
        /// inserted as given.
        /// </summary>
        public bool CreateField(string table, string field, int fieldType, string defValue = null, bool notNull = false)
        {
            string defSql = "";
            if (notNull) defSql = " NOT NULL";

            switch (fieldType)
            {
                case COLUMN_TEXT:
                    if (defValue != null) defSql += " DEFAULT '" + defValue.Replace("'", "''") + "' ";
                    return App.SQL.Execute("ALTER TABLE " + table + " ADD COLUMN '" + field + "' TEXT " + defSql);

                case COLUMN_INTEGER:
                    int a = 0;
                    if (defValue != null && int.TryParse(defValue, out a)) defSql += " DEFAULT " + defValue + " ";
                    return App.SQL.Execute("ALTER TABLE " + table + " ADD COLUMN '" + field + "' INTEGER " + defSql);

                case COLUMN_REAL:
                    float b = 0;
                    if (defValue != null && float.TryParse(defValue, NumberStyles.Float, CultureInfo.InvariantCulture, out b)) defSql += " DEFAULT " + defValue + " ";
                    return App.SQL.Execute("ALTER TABLE " + table + " ADD COLUMN '" + field + "' REAL " + defSql);

                case COLUMN_DATETIME:
                    if (defValue != null) defSql += " DEFAULT " + defValue + " ";
                    return App.SQL.Execute("ALTER TABLE " + table + " ADD COLUMN '" + field + "' DATETIME " + defSql + " ");
            }

            return false;
        }
    }
}
