/* Stand-in for System.Data.SQLite's native SQLite.Interop, which NuGet ships for Windows only:
   the *_interop entry points that System.Data.SQLite 1.0.111 calls, on the machine's libsqlite3. */
#include <string.h>
#include <sqlite3.h>

static const char *sized(const char *s, int *len) { *len = s ? (int)strlen(s) : 0; return s; }

static void last_rows_affected(sqlite3_context *ctx, int argc, sqlite3_value **argv)
{
    sqlite3_result_int(ctx, sqlite3_changes(sqlite3_context_db_handle(ctx)));
}

int sqlite3_open_interop(const char *file, const char *vfs, int flags, int extFuncs, sqlite3 **db)
{
    int rc = sqlite3_open_v2(file, db, flags, vfs);
    return rc ? rc : sqlite3_create_function(*db, "last_rows_affected", 0, SQLITE_UTF8, 0, last_rows_affected, 0, 0);
}

int sqlite3_prepare_interop(sqlite3 *db, const char *sql, int bytes, sqlite3_stmt **stmt, const char **tail, int *rest)
{
    int rc = sqlite3_prepare_v2(db, sql, bytes, stmt, tail);
    *rest = *tail ? bytes - (int)(*tail - sql) : 0;
    return rc;
}

const char *sqlite3_column_text_interop(sqlite3_stmt *s, int i, int *len)
{
    const char *text = (const char *)sqlite3_column_text(s, i);
    *len = sqlite3_column_bytes(s, i);
    return text;
}

int sqlite3_close_interop(sqlite3 *db) { return sqlite3_close_v2(db); }
int sqlite3_changes_interop(sqlite3 *db) { return sqlite3_changes(db); }
int sqlite3_finalize_interop(sqlite3_stmt *s) { return sqlite3_finalize(s); }
int sqlite3_reset_interop(sqlite3_stmt *s) { return sqlite3_reset(s); }
const char *interop_libversion(void) { return sqlite3_libversion(); }
const char *interop_sourceid(void) { return sqlite3_sourceid(); }
const char *sqlite3_errmsg_interop(sqlite3 *db, int *len) { return sized(sqlite3_errmsg(db), len); }
const char *sqlite3_column_name_interop(sqlite3_stmt *s, int i, int *len) { return sized(sqlite3_column_name(s, i), len); }
const char *sqlite3_column_decltype_interop(sqlite3_stmt *s, int i, int *len) { return sized(sqlite3_column_decltype(s, i), len); }
const char *sqlite3_bind_parameter_name_interop(sqlite3_stmt *s, int i, int *len) { return sized(sqlite3_bind_parameter_name(s, i), len); }
