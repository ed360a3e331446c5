/* Stand-in for SQLite.Interop.dll, the native library of System.Data.SQLite, which is shipped for
   x64 only. Each export carries the hashed name that System.Data.SQLite.dll imports (the managed
   name stands beside it) and hands on to the system's libsqlite3. */
#include <sqlite3.h>
#include <string.h>

typedef sqlite3 db_t;
typedef sqlite3_stmt st_t;

static const char *with_len(const char *p, int *len)
{
    *len = p ? (int)strlen(p) : 0;
    return p;
}

static void last_rows_affected(sqlite3_context *ctx, int argc, sqlite3_value **argv)
{
    sqlite3_result_int(ctx, sqlite3_changes(sqlite3_context_db_handle(ctx)));
}

/* sqlite3_open_interop */
int SIfcfad09d1b0a60ec(const char *file, const char *vfs, int flags, int extFuncs, db_t **db)
{
    int rc = sqlite3_open_v2(file, db, flags, vfs);
    if (rc == SQLITE_OK)
        rc = sqlite3_create_function(*db, "last_rows_affected", 0, SQLITE_UTF8, 0, last_rows_affected, 0, 0);
    return rc;
}
/* sqlite3_close_interop */
int SIa1d7e21a548b910c(db_t *db) { return sqlite3_close_v2(db); }
/* sqlite3_prepare_interop */
int SIdca7c218fe9393fb(db_t *db, const char *sql, int n, st_t **st, const char **tail, int *ntail)
{
    int rc = sqlite3_prepare_v2(db, sql, n, st, tail);
    *ntail = *tail ? (n < 0 ? (int)strlen(*tail) : n - (int)(*tail - sql)) : 0;
    return rc;
}
/* sqlite3_reset_interop */
int SI7a4943591207dd14(st_t *st) { return sqlite3_reset(st); }
/* sqlite3_finalize_interop */
int SIdbbe1b52f304f379(st_t *st) { return sqlite3_finalize(st); }
/* sqlite3_changes_interop */
int SI6e6c544c028b2de9(db_t *db) { return sqlite3_changes(db); }
/* sqlite3_errmsg_interop */
const char *SI9bf461db9bf83c22(db_t *db, int *len) { return with_len(sqlite3_errmsg(db), len); }
/* sqlite3_column_name_interop */
const char *SI64119fb980b7e962(st_t *st, int i, int *len) { return with_len(sqlite3_column_name(st, i), len); }
/* sqlite3_column_decltype_interop */
const char *SI8dd2c969f2a6a31e(st_t *st, int i, int *len) { return with_len(sqlite3_column_decltype(st, i), len); }
/* sqlite3_bind_parameter_name_interop */
const char *SIa9b758d3ae2e9aea(st_t *st, int i, int *len) { return with_len(sqlite3_bind_parameter_name(st, i), len); }
/* sqlite3_column_text_interop */
const unsigned char *SIe2cb515ade8c0235(st_t *st, int i, int *len)
{
    const unsigned char *p = sqlite3_column_text(st, i);
    *len = sqlite3_column_bytes(st, i);
    return p;
}
/* sqlite3_step */
int SI9c6d7cd7b7d38055(st_t *st) { return sqlite3_step(st); }
/* sqlite3_column_count */
int SIf8ee6276be88ce12(st_t *st) { return sqlite3_column_count(st); }
/* sqlite3_column_type */
int SI4983499b64278231(st_t *st, int i) { return sqlite3_column_type(st, i); }
/* sqlite3_column_int */
int SIbff6307869d58daf(st_t *st, int i) { return sqlite3_column_int(st, i); }
/* sqlite3_column_int64 */
sqlite3_int64 SIf8364af380546f2d(st_t *st, int i) { return sqlite3_column_int64(st, i); }
/* sqlite3_column_double */
double SIa3f7b31190ce0815(st_t *st, int i) { return sqlite3_column_double(st, i); }
/* sqlite3_bind_int */
int SIde347320a2d725fa(st_t *st, int i, int v) { return sqlite3_bind_int(st, i, v); }
/* sqlite3_bind_int64 */
int SI46481015c7f49c68(st_t *st, int i, sqlite3_int64 v) { return sqlite3_bind_int64(st, i, v); }
/* sqlite3_bind_double */
int SI5b7374ef2d63d8eb(st_t *st, int i, double v) { return sqlite3_bind_double(st, i, v); }
/* sqlite3_bind_text: the managed buffer is pinned only for the call, so SQLite copies it. */
int SI2bc16556d60ccfcd(st_t *st, int i, const char *v, int n, void *reserved)
{
    return sqlite3_bind_text(st, i, v, n, SQLITE_TRANSIENT);
}
/* sqlite3_bind_null */
int SIa618e7f1e95b5c32(st_t *st, int i) { return sqlite3_bind_null(st, i); }
/* sqlite3_bind_parameter_count */
int SI31a566678d8c54ab(st_t *st) { return sqlite3_bind_parameter_count(st); }
/* sqlite3_busy_handler */
void SI4ceb9ee614df7639(db_t *db, int (*f)(void *, int), void *p) { sqlite3_busy_handler(db, f, p); }
/* sqlite3_busy_timeout */
int SI8e33e5864c547f3f(db_t *db, int ms) { return sqlite3_busy_timeout(db, ms); }
/* sqlite3_commit_hook */
void *SIfd52d1389825aac4(db_t *db, int (*f)(void *), void *p) { return sqlite3_commit_hook(db, f, p); }
/* sqlite3_rollback_hook */
void *SIea4313bfab0cfe57(db_t *db, void (*f)(void *), void *p) { return sqlite3_rollback_hook(db, f, p); }
/* sqlite3_update_hook */
void *SI546abd8b90c0f48d(db_t *db, void (*f)(void *, int, const char *, const char *, sqlite3_int64), void *p)
{
    return sqlite3_update_hook(db, f, p);
}
/* sqlite3_set_authorizer */
int SI2c7820fd77bf7594(db_t *db, int (*f)(void *, int, const char *, const char *, const char *, const char *), void *p)
{
    return sqlite3_set_authorizer(db, f, p);
}
/* sqlite3_progress_handler */
void SI0a8f1a0337a9feb7(db_t *db, int ops, int (*f)(void *), void *p) { sqlite3_progress_handler(db, ops, f, p); }
/* sqlite3_trace_v2 */
int SI3f8b1cdb4dc92eff(db_t *db, unsigned mask, int (*f)(unsigned, void *, void *, void *), void *p)
{
    return sqlite3_trace_v2(db, mask, f, p);
}
/* sqlite3_config_int */
int SIa069da76968b7553(int op, int v) { return sqlite3_config(op, v); }
/* sqlite3_get_autocommit */
int SI3d45b939740dff51(db_t *db) { return sqlite3_get_autocommit(db); }
/* sqlite3_libversion_number */
int SI00b5de0dbe05adc8(void) { return sqlite3_libversion_number(); }
/* sqlite3_stmt_readonly */
int SIb4089165600bb7f5(st_t *st) { return sqlite3_stmt_readonly(st); }
/* sqlite3_errcode */
int SI45d842f2d2322061(db_t *db) { return sqlite3_errcode(db); }
/* sqlite3_extended_errcode */
int SI03ee1370ff2172fd(db_t *db) { return sqlite3_extended_errcode(db); }
/* sqlite3_errstr */
const char *SIdfd4d81e1791b463(int rc) { return sqlite3_errstr(rc); }
