// Stand-in for Microsoft SQL Server: reads T-SQL batches (tokens, statements, IF/WHILE/BEGIN…END/TRY…CATCH) and
// rewrites each statement into the SQL that H2 in MSSQLServer mode accepts.

import java.util.*;

final class TSql {
    static final int WORD = 0, QID = 1, STR = 2, NUM = 3, VAR = 4, SYSVAR = 5, SYM = 6, HEX = 7;

    static final class Tok {
        final int k;
        final String t, ws;

        Tok(int k, String t, String ws) { this.k = k; this.t = t; this.ws = ws; }

        boolean is(String w) { return k == WORD && t.equalsIgnoreCase(w); }

        boolean sym(String s) { return k == SYM && t.equals(s); }

        String up() { return k == WORD ? t.toUpperCase(Locale.ROOT) : ""; }

        /** Name of an identifier, bracketed or not. */
        String name() { return k == WORD || k == QID ? t : null; }

        public String toString() { return t; }
    }

    static final class SqlError extends Exception {
        /** Errors that end only their statement (constraints, truncation, arithmetic, transactions, RAISERROR). */
        static final Set<Integer> STATEMENT = new HashSet<>(Arrays.asList(547, 2601, 2627, 515, 8152, 8134, 8115, 3902, 3903, 1801, 3701, 50000));
        final int number, cls;
        boolean abort;

        SqlError(int number, String message) { this(number, 16, message); }

        SqlError(int number, int cls, String message) {
            super(message);
            this.number = number;
            this.cls = cls;
            abort = !STATEMENT.contains(number);
        }
    }

    // ---- tokens

    static List<Tok> lex(String s) throws SqlError {
        List<Tok> out = new ArrayList<>();
        int i = 0, n = s.length();
        while (true) {
            int ws = i;
            while (i < n) {
                char c = s.charAt(i);
                if (Character.isWhitespace(c)) i++;
                else if (c == '-' && i + 1 < n && s.charAt(i + 1) == '-') { while (i < n && s.charAt(i) != '\n') i++; }
                else if (c == '/' && i + 1 < n && s.charAt(i + 1) == '*') {
                    int depth = 0;
                    do {
                        if (s.startsWith("/*", i)) { depth++; i += 2; }
                        else if (s.startsWith("*/", i)) { depth--; i += 2; }
                        else i++;
                    } while (depth > 0 && i < n);
                } else break;
            }
            String space = s.substring(ws, i).contains("-") || s.substring(ws, i).contains("/") ? " " : s.substring(ws, i);
            if (i >= n) break;
            char c = s.charAt(i);
            int st = i;
            if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s.charAt(i + 1) == '\'')) {
                if (c != '\'') i++;
                StringBuilder b = new StringBuilder();
                i++;
                while (true) {
                    if (i >= n) throw new SqlError(105, "Unclosed quotation mark after the character string '" + b + "'.");
                    char d = s.charAt(i++);
                    if (d == '\'') {
                        if (i < n && s.charAt(i) == '\'') { b.append('\''); i++; }
                        else break;
                    } else b.append(d);
                }
                out.add(new Tok(STR, b.toString(), space));
            } else if (c == '[' || c == '"') {
                char close = c == '[' ? ']' : '"';
                StringBuilder b = new StringBuilder();
                i++;
                while (true) {
                    if (i >= n) throw new SqlError(105, "Unclosed quotation mark after the character string '" + b + "'.");
                    char d = s.charAt(i++);
                    if (d == close) {
                        if (i < n && s.charAt(i) == close) { b.append(close); i++; }
                        else break;
                    } else b.append(d);
                }
                out.add(new Tok(QID, b.toString(), space));
            } else if (c == '@') {
                boolean sys = i + 1 < n && s.charAt(i + 1) == '@';
                i += sys ? 2 : 1;
                while (i < n && isIdent(s.charAt(i))) i++;
                out.add(new Tok(sys ? SYSVAR : VAR, s.substring(st + (sys ? 2 : 1), i), space));
            } else if (c == '0' && i + 1 < n && (s.charAt(i + 1) == 'x' || s.charAt(i + 1) == 'X')) {
                i += 2;
                while (i < n && Character.digit(s.charAt(i), 16) >= 0) i++;
                out.add(new Tok(HEX, s.substring(st + 2, i), space));
            } else if (Character.isDigit(c) || (c == '.' && i + 1 < n && Character.isDigit(s.charAt(i + 1)))) {
                while (i < n && (Character.isDigit(s.charAt(i)) || s.charAt(i) == '.')) i++;
                if (i < n && (s.charAt(i) == 'e' || s.charAt(i) == 'E')) {
                    int j = i + 1;
                    if (j < n && (s.charAt(j) == '+' || s.charAt(j) == '-')) j++;
                    if (j < n && Character.isDigit(s.charAt(j))) { i = j; while (i < n && Character.isDigit(s.charAt(i))) i++; }
                }
                out.add(new Tok(NUM, s.substring(st, i), space));
            } else if (isIdent(c) || c == '#') {
                i++;
                while (i < n && (isIdent(s.charAt(i)) || s.charAt(i) == '#')) i++;
                out.add(new Tok(WORD, s.substring(st, i), space));
            } else {
                String two = i + 1 < n ? s.substring(i, i + 2) : "";
                if (two.equals("<=") || two.equals(">=") || two.equals("<>") || two.equals("!=") || two.equals("!<")
                        || two.equals("!>") || two.equals("||") || two.equals("+=") || two.equals("-=")) i += 2;
                else i++;
                out.add(new Tok(SYM, s.substring(st, i), space));
            }
        }
        return out;
    }

    static boolean isIdent(char c) { return Character.isLetterOrDigit(c) || c == '_' || c == '$'; }

    // ---- statements

    static class Node {}

    static final class Stmt extends Node {
        final List<Tok> toks;

        Stmt(List<Tok> toks) { this.toks = toks; }

        String kind() { return toks.get(0).up(); }
    }

    /** IF cond then [ELSE els]; WHILE cond then (loop). */
    static final class Cond extends Node {
        List<Tok> cond;
        Node then, els;
        boolean loop;
    }

    /** BEGIN … END, or BEGIN TRY … END TRY BEGIN CATCH … END CATCH (onError set). */
    static final class Block extends Node {
        final List<Node> body = new ArrayList<>();
        List<Node> onError;
    }

    static final Set<String> STARTERS = new HashSet<>(Arrays.asList("SELECT", "INSERT", "UPDATE", "DELETE", "MERGE",
            "SET", "DECLARE", "USE", "PRINT", "EXEC", "EXECUTE", "CREATE", "ALTER", "DROP", "TRUNCATE", "IF", "WHILE",
            "BEGIN", "COMMIT", "ROLLBACK", "SAVE", "RETURN", "RAISERROR", "THROW", "GO", "BREAK", "CONTINUE",
            "WAITFOR", "GRANT", "DENY", "REVOKE", "DBCC", "CHECKPOINT", "WITH"));

    static List<Node> parse(List<Tok> toks) throws SqlError {
        Parser p = new Parser(toks);
        List<Node> list = p.statements(false);
        if (p.i < toks.size()) throw p.near();
        return list;
    }

    static final class Parser {
        final List<Tok> t;
        int i;

        Parser(List<Tok> t) { this.t = t; }

        Tok at(int j) { return j < t.size() ? t.get(j) : new Tok(SYM, "", ""); }

        SqlError near() {
            return new SqlError(102, "Incorrect syntax near '" + (i < t.size() ? t.get(i).t : "end of batch") + "'.");
        }

        List<Node> statements(boolean inBlock) throws SqlError {
            List<Node> list = new ArrayList<>();
            while (i < t.size()) {
                if (at(i).sym(";")) { i++; continue; }
                if (at(i).is("END") || at(i).is("ELSE")) {
                    if (inBlock) break;
                    throw near();
                }
                Node s = statement();
                if (s != null) list.add(s);
            }
            return list;
        }

        Node statement() throws SqlError {
            while (at(i).sym(";")) i++;
            if (i >= t.size()) throw near();
            Tok a = at(i);
            if (a.is("GO")) { i++; return null; }
            if (a.is("IF") || a.is("WHILE")) {
                Cond c = new Cond();
                c.loop = a.is("WHILE");
                int start = ++i, depth = 0;
                while (i < t.size()) {
                    Tok x = at(i);
                    if (x.sym("(")) depth++;
                    else if (x.sym(")")) depth--;
                    else if (depth == 0 && i > start && x.k == WORD && STARTERS.contains(x.up()) && !x.is("WITH")) break;
                    i++;
                }
                if (i == start || i >= t.size()) throw near();
                c.cond = new ArrayList<>(t.subList(start, i));
                c.then = statement();
                int save = i;
                while (at(i).sym(";")) i++;
                if (!c.loop && at(i).is("ELSE")) { i++; c.els = statement(); }
                else i = save;
                return c;
            }
            if (a.is("BEGIN") && !at(i + 1).is("TRAN") && !at(i + 1).is("TRANSACTION") && !at(i + 1).is("DISTRIBUTED")) {
                Block b = new Block();
                boolean isTry = at(i + 1).is("TRY");
                i += isTry ? 2 : 1;
                b.body.addAll(statements(true));
                if (!at(i).is("END")) throw near();
                i++;
                if (isTry) {
                    if (!at(i).is("TRY")) throw near();
                    i++;
                    while (at(i).sym(";")) i++;
                    if (!at(i).is("BEGIN") || !at(i + 1).is("CATCH")) throw near();
                    i += 2;
                    b.onError = statements(true);
                    if (!at(i).is("END") || !at(i + 1).is("CATCH")) throw near();
                    i += 2;
                }
                return b;
            }
            return simple();
        }

        Stmt simple() throws SqlError {
            int start = i, depth = 0, cases = 0;
            String kind = at(i).up();
            boolean body = false, setSeen = false;
            while (i < t.size()) {
                Tok x = at(i);
                if (depth == 0 && cases == 0 && i > start) {
                    if (x.sym(";") || x.is("END") || x.is("ELSE")) break;
                    if (x.k == WORD && STARTERS.contains(x.up())) {
                        String u = x.up(), prev = at(i - 1).up();
                        boolean split;
                        if (kind.equals("GRANT") || kind.equals("DENY") || kind.equals("REVOKE")) split = false;
                        else switch (u) {
                            case "SELECT":
                                if (prev.equals("UNION") || prev.equals("ALL") || prev.equals("EXCEPT") || prev.equals("INTERSECT")
                                        || (prev.equals("AS") && kind.equals("CREATE")) || (prev.equals("FOR") && kind.equals("DECLARE"))) split = false;
                                else if ((kind.equals("INSERT") || kind.equals("WITH")) && !body) { body = true; split = false; }
                                else split = true;
                                break;
                            case "INSERT": case "UPDATE": case "DELETE": case "MERGE":
                                if (prev.equals("ON") || prev.equals("FOR") || prev.equals("AFTER") || prev.equals("OF")
                                        || at(i - 1).sym(",") || kind.equals("MERGE")) split = false;
                                else if (kind.equals("WITH") && !body) { body = true; split = false; }
                                else split = true;
                                break;
                            case "SET":
                                if (kind.equals("UPDATE") && !setSeen) { setSeen = true; split = false; }
                                else split = !(kind.equals("ALTER") || kind.equals("MERGE") || prev.equals("DELETE") || prev.equals("UPDATE"));
                                break;
                            case "EXEC": case "EXECUTE":
                                if (kind.equals("INSERT") && !body) { body = true; split = false; }
                                else split = true;
                                break;
                            case "DROP": case "ALTER": {
                                // ALTER TABLE t ALTER COLUMN … / DROP COLUMN|CONSTRAINT … stay in the statement
                                String next = at(i + 1).up();
                                split = !kind.equals("ALTER") || (u.equals("ALTER") ? !next.equals("COLUMN")
                                        : next.equals("TABLE") || next.equals("VIEW") || next.equals("PROCEDURE") || next.equals("FUNCTION")
                                        || next.equals("DATABASE") || next.equals("TRIGGER") || next.equals("SCHEMA") || next.equals("INDEX") && !at(i + 2).is("ON"));
                                break;
                            }
                            case "IF":
                                split = !(kind.equals("DROP") || kind.equals("CREATE") || kind.equals("ALTER"));
                                break;
                            case "WITH":
                                split = false;
                                break;
                            default:
                                split = !(u.equals("BEGIN") && kind.equals("CREATE"));
                        }
                        if (split) break;
                    }
                }
                if (x.sym("(")) depth++;
                else if (x.sym(")")) depth--;
                else if (x.is("CASE")) cases++;
                else if (x.is("END") && cases > 0) cases--;
                else if (depth == 0 && (x.is("VALUES") || (x.is("DEFAULT") && at(i + 1).is("VALUES")))) body = true;
                i++;
            }
            if (i == start) throw near();
            List<Tok> toks = new ArrayList<>(t.subList(start, i));
            if (at(i).sym(";")) i++;
            return new Stmt(toks);
        }
    }

    // ---- rewriting one statement for H2

    /** Supplies values of @variables and @@functions while a statement is rewritten. */
    interface Binder {
        /** H2 type of a variable or parameter, or null when undeclared. */
        String typeOf(String name);

        String sysvar(String name);

        /** The current catalog, dropped from three-part names. */
        String catalog();
    }

    static final Set<String> HINTS = new HashSet<>(Arrays.asList("NOLOCK", "READUNCOMMITTED", "UPDLOCK", "ROWLOCK",
            "HOLDLOCK", "PAGLOCK", "TABLOCK", "TABLOCKX", "READCOMMITTED", "READPAST", "REPEATABLEREAD", "SERIALIZABLE",
            "XLOCK", "NOWAIT"));

    static final class Rewriter {
        final List<Tok> t;
        final Binder b;
        final List<String> params = new ArrayList<>();
        final StringBuilder out = new StringBuilder();

        Rewriter(List<Tok> t, Binder b) { this.t = t; this.b = b; }

        Tok at(int j) { return j >= 0 && j < t.size() ? t.get(j) : new Tok(SYM, "", ""); }

        /** Index of the parenthesis closing the one at open. */
        int close(int open) throws SqlError {
            int depth = 0;
            for (int j = open; j < t.size(); j++) {
                if (at(j).sym("(")) depth++;
                else if (at(j).sym(")") && --depth == 0) return j;
            }
            throw new SqlError(102, "Incorrect syntax near '" + at(open).t + "'.");
        }

        /** Start indexes of the comma-separated arguments between open and its closing parenthesis (plus the close). */
        List<Integer> args(int open, int close) {
            List<Integer> a = new ArrayList<>();
            a.add(open + 1);
            int depth = 0;
            for (int j = open + 1; j < close; j++) {
                if (at(j).sym("(")) depth++;
                else if (at(j).sym(")")) depth--;
                else if (depth == 0 && at(j).sym(",")) a.add(j + 1);
            }
            a.add(close + 1);
            return a;
        }

        void emit(int from, int to) throws SqlError {
            for (int j = from; j < to; ) j = one(j);
        }

        void arg(List<Integer> a, int k) throws SqlError { emit(a.get(k), a.get(k + 1) - 1); }

        void word(Tok x, String s) { out.append(x.ws).append(s); }

        static String quote(String id) { return "\"" + id.replace("\"", "\"\"") + "\""; }

        static String lit(String s) { return "'" + s.replace("'", "''") + "'"; }

        /** Emits the token at j (and what it rewrites together with it); returns the next index. */
        int one(int j) throws SqlError {
            Tok x = at(j);
            switch (x.k) {
                case STR: word(x, lit(x.t)); return j + 1;
                case HEX: word(x, "X'" + x.t + "'"); return j + 1;
                case VAR: {
                    String type = b.typeOf(x.t);
                    if (type == null) throw new SqlError(137, "Must declare the scalar variable \"@" + x.t + "\".");
                    params.add(x.t);
                    word(x, "CAST(? AS " + type + ")");
                    return j + 1;
                }
                case SYSVAR: word(x, b.sysvar(x.t.toUpperCase(Locale.ROOT))); return j + 1;
                case QID: return name(j);
                case SYM:
                    if (x.t.equals("!<")) word(x, ">=");
                    else if (x.t.equals("!>")) word(x, "<=");
                    else word(x, x.t);
                    return j + 1;
                default:
                    break;
            }
            String u = x.up();
            if (at(j + 1).sym("(") && !u.equals("IN") && !u.equals("AS") && !u.equals("VALUES") && !u.equals("OVER") && !u.equals("EXISTS"))
                return function(j, u);
            switch (u) {
                case "CURRENT_TIMESTAMP": word(x, "TDS_GETDATE()"); return j + 1;
                case "CLUSTERED": case "NONCLUSTERED": case "ROWGUIDCOL": return j + 1;
                case "DATETIME2": word(x, at(j + 1).sym("(") ? "TIMESTAMP" : "TIMESTAMP(7)"); return j + 1;
                case "TEXTIMAGE_ON": return j + 2;
                case "ON":
                    if (at(j + 1).t.equalsIgnoreCase("PRIMARY") && (at(j + 1).k == QID || at(j + 1).k == WORD)
                            && !at(j + 2).is("KEY") && !at(j + 2).sym("."))
                        return j + 2;
                    break;
                case "WITH":
                    if (at(j + 1).sym("(") && HINTS.contains(at(j + 2).up())) return close(j + 1) + 1;
                    break;
                default:
                    if (at(j + 1).sym(".") || u.equals("SYSDATABASES")) return name(j);
                    if (x.t.startsWith("#")) { word(x, quote(x.t)); return j + 1; }
            }
            word(x, x.t);
            return j + 1;
        }

        /** A (multi-part) name: catalog parts are dropped, sys.databases becomes the catalog list. */
        int name(int j) {
            List<Tok> parts = new ArrayList<>();
            parts.add(at(j));
            int k = j + 1;
            while (at(k).sym(".")) {
                if (at(k + 1).sym(".")) { parts.add(null); k++; continue; }
                Tok p = at(k + 1);
                if (p.k != WORD && p.k != QID && !p.sym("*")) break;
                parts.add(p);
                k += 2;
            }
            int n = parts.size();
            String last = parts.get(n - 1) == null ? "" : parts.get(n - 1).t.toLowerCase(Locale.ROOT);
            if (last.equals("sysdatabases") || (last.equals("databases") && n >= 2 && parts.get(n - 2) != null
                    && parts.get(n - 2).t.equalsIgnoreCase("sys"))) {
                word(at(j), "TDS_DATABASES()");
                return k;
            }
            // catalog.schema.table and catalog..table name the catalog of the connection; server.catalog.schema.table too
            if (n == 4 || (n == 3 && (parts.get(1) == null || (parts.get(0) != null && (parts.get(0).t.equalsIgnoreCase(b.catalog())
                    || parts.get(0).t.equalsIgnoreCase("master") || parts.get(0).t.equalsIgnoreCase("tempdb"))))))
                parts = parts.subList(n - 2, n);
            StringBuilder s = new StringBuilder();
            for (Tok p : parts) {
                if (s.length() > 0) s.append('.');
                s.append(p == null ? "dbo" : p.k == QID || p.t.startsWith("#") ? quote(p.t) : p.t);
            }
            word(at(j), s.toString());
            return k;
        }

        int function(int j, String u) throws SqlError {
            Tok x = at(j);
            int c = close(j + 1);
            List<Integer> a = args(j + 1, c);
            int argc = a.size() - 1;
            switch (u) {
                case "COUNT": case "COUNT_BIG": case "LEN": case "DATEDIFF": case "CHARINDEX": {
                    int end = c + 1;
                    if (at(end).is("OVER") && at(end + 1).sym("(")) end = close(end + 1) + 1;
                    boolean toInt = !u.equals("COUNT_BIG");
                    word(x, toInt ? "CAST(" : "");
                    out.append(u.equals("COUNT_BIG") ? "COUNT" : x.t);
                    emit(j + 1, end);
                    if (toInt) out.append(" AS INT)");
                    return end;
                }
                case "DATEPART": case "DATENAME":
                    if (argc != 2) break;
                    word(x, "TDS_" + u + "(" + lit(at(a.get(0)).t) + ",");
                    arg(a, 1);
                    out.append(")");
                    return c + 1;
                case "IIF":
                    if (argc != 3) break;
                    word(x, "CASE WHEN ");
                    arg(a, 0);
                    out.append(" THEN ");
                    arg(a, 1);
                    out.append(" ELSE ");
                    arg(a, 2);
                    out.append(" END");
                    return c + 1;
                case "CONVERT": {
                    if (argc != 3) break;
                    String type = at(a.get(0)).up();
                    boolean text = type.contains("CHAR") || type.contains("TEXT");
                    boolean date = type.startsWith("DATE") || type.equals("SMALLDATETIME") || type.equals("TIME");
                    word(x, "CAST(" + (text ? "TDS_STYLE(" : date ? "TDS_PARSEDATE(" : "("));
                    arg(a, 1);
                    if (text || date) { out.append(","); arg(a, 2); }
                    out.append(") AS ");
                    emit(a.get(0), a.get(1) - 1);
                    out.append(")");
                    return c + 1;
                }
                case "SUM": case "AVG":
                    if (at(c + 1).is("OVER") || at(j + 2).is("DISTINCT") || at(j - 1).sym(".")) break;
                    word(x, "TDS_" + u);
                    emit(j + 1, c + 1);
                    return c + 1;
                case "GETDATE": word(x, "TDS_GETDATE()"); return c + 1;
                case "SYSDATETIME": word(x, "LOCALTIMESTAMP(7)"); return c + 1;
                case "GETUTCDATE": word(x, "CAST(CURRENT_TIMESTAMP AT TIME ZONE 'UTC' AS TIMESTAMP)"); return c + 1;
                case "NEWSEQUENTIALID": word(x, "NEWID()"); return c + 1;
                case "REPLICATE": word(x, "REPEAT"); emit(j + 1, c + 1); return c + 1;
                default:
                    break;
            }
            if (u.startsWith("ERROR_") && argc == 1 && a.get(0) == c) { word(x, b.sysvar(u)); return c + 1; }
            word(x, x.t.startsWith("#") ? quote(x.t) : x.t);
            emit(j + 1, c + 1);
            return c + 1;
        }
    }

    /** H2 text of a statement, with the names of the variables bound to its '?' marks added to params. */
    static String rewrite(List<Tok> toks, Binder b, List<String> params) throws SqlError {
        List<Tok> t = new ArrayList<>(toks);
        if (t.size() > 2 && t.get(0).is("CREATE") && t.get(1).is("TABLE") && t.get(2).t.startsWith("#"))
            t.add(1, new Tok(WORD, "LOCAL TEMPORARY", " "));
        else if (t.get(0).is("SELECT")) {
            // SELECT … INTO name FROM … creates the table: CREATE TABLE name AS SELECT … FROM …
            int depth = 0;
            for (int j = 1; j < t.size(); j++) {
                Tok x = t.get(j);
                if (x.sym("(")) depth++;
                else if (x.sym(")")) depth--;
                else if (depth == 0 && (x.is("FROM") || x.is("UNION"))) break;
                else if (depth == 0 && x.is("INTO")) {
                    int k = j + 1;
                    while (k < t.size() && (t.get(k).k == WORD || t.get(k).k == QID || t.get(k).sym(".")) && !t.get(k).is("FROM")) k++;
                    List<Tok> rest = new ArrayList<>(t.subList(0, j));
                    rest.addAll(t.subList(k, t.size()));
                    List<Tok> c = new ArrayList<>();
                    c.add(new Tok(WORD, "CREATE", ""));
                    if (t.get(j + 1).t.startsWith("#")) c.add(new Tok(WORD, "LOCAL TEMPORARY", " "));
                    c.add(new Tok(WORD, "TABLE", " "));
                    c.addAll(t.subList(j + 1, k));
                    c.add(new Tok(WORD, "AS", " "));
                    c.addAll(rest);
                    t = c;
                    break;
                }
            }
        }
        Rewriter r = new Rewriter(t, b);
        r.emit(0, t.size());
        params.addAll(r.params);
        return r.out.toString().trim();
    }
}
