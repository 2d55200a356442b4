// Stand-in for Microsoft SQL Server: a small TDS 7.4 server over the H2 database engine (MSSQLServer mode),
// enough for System.Data.SqlClient, LINQ to SQL and Dapper under Mono. One H2 file per catalog in the data folder.
// Usage: java -cp h2.jar:build TdsServer <port> <data-folder>

import java.io.*;
import java.math.*;
import java.net.*;
import java.nio.charset.*;
import java.sql.*;
import java.time.*;
import java.time.temporal.ChronoUnit;
import java.util.*;
import java.util.concurrent.ConcurrentHashMap;

public final class TdsServer {
    static File dataDir;
    static boolean log;
    static final String OPTIONS = ";MODE=MSSQLServer;DATABASE_TO_UPPER=FALSE;CASE_INSENSITIVE_IDENTIFIERS=TRUE"
            + ";IGNORECASE=TRUE;DB_CLOSE_DELAY=-1;TRACE_LEVEL_FILE=0;LOCK_TIMEOUT=30000;NON_KEYWORDS=VALUE,KEY,YEAR,MONTH,DAY,HOUR,MINUTE,SECOND,ROWNUM,MINUS,QUALIFY,REGEXP,LIMIT,INTERVAL";
    static final Set<String> prepared = ConcurrentHashMap.newKeySet();
    static final byte[] COLLATION = {0x09, 0x04, (byte) 0xD0, 0x00, 0x34};
    static final LocalDate BASE1900 = LocalDate.of(1900, 1, 1), BASE1 = LocalDate.of(1, 1, 1);
    static int spids = 51;
    static final long started = System.currentTimeMillis();

    public static void main(String[] args) throws Exception {
        int port = args.length > 0 ? Integer.parseInt(args[0]) : 1433;
        dataDir = new File(args.length > 1 ? args[1] : "data").getAbsoluteFile();
        dataDir.mkdirs();
        log = System.getenv("SQLSERVER_LOG") != null;
        ServerSocket server = new ServerSocket(port, 50, InetAddress.getByName("127.0.0.1"));
        System.out.println("SQL Server stand-in ready on 127.0.0.1," + server.getLocalPort() + " (data " + dataDir + ")");
        System.out.flush();
        while (true) {
            Socket s = server.accept();
            s.setTcpNoDelay(true);
            Thread t = new Thread(new Session(s, spids++));
            t.setDaemon(true);
            t.start();
        }
    }

    // ---- catalogs: <data>/<name>.mv.db, names escaped to plain ASCII file names

    static String fileOf(String catalog) {
        StringBuilder b = new StringBuilder();
        for (char c : catalog.toCharArray())
            if (c < 128 && (Character.isLetterOrDigit(c) || c == '_')) b.append(c);
            else b.append('-').append(String.format("%04x", (int) c));
        return b.toString();
    }

    static String catalogOf(String file) {
        StringBuilder b = new StringBuilder();
        for (int i = 0; i < file.length(); i++)
            if (file.charAt(i) == '-' && i + 4 < file.length()) { b.append((char) Integer.parseInt(file.substring(i + 1, i + 5), 16)); i += 4; }
            else b.append(file.charAt(i));
        return b.toString();
    }

    static List<String> catalogs() {
        List<String> list = new ArrayList<>();
        String[] files = dataDir.list();
        for (String f : files == null ? new String[0] : files)
            if (f.endsWith(".mv.db")) list.add(catalogOf(f.substring(0, f.length() - 6)));
        Collections.sort(list, String.CASE_INSENSITIVE_ORDER);
        return list;
    }

    /** The stored name of a catalog (matched without case), or null. */
    static String find(String name) {
        if (name.equalsIgnoreCase("master")) return "master";
        for (String c : catalogs()) if (c.equalsIgnoreCase(name)) return c;
        return null;
    }

    static synchronized Connection connect(String catalog, boolean create) throws SQLException {
        String url = catalog.equals("master") ? "jdbc:h2:mem:master"
                : "jdbc:h2:file:" + new File(dataDir, fileOf(catalog)).getPath() + (create ? "" : ";IFEXISTS=TRUE");
        Connection c = DriverManager.getConnection(url + OPTIONS, "sa", "");
        try (Statement s = c.createStatement()) {
            if (prepared.add(catalog)) {
                s.execute("CREATE SCHEMA IF NOT EXISTS dbo");
                for (String[] a : TdsFunctions.ALIASES)
                    s.execute("CREATE ALIAS IF NOT EXISTS dbo." + a[0] + " FOR \"TdsFunctions." + a[1] + "\"");
                s.execute("CREATE AGGREGATE IF NOT EXISTS dbo.TDS_SUM FOR \"TdsFunctions$Sum\"");
                s.execute("CREATE AGGREGATE IF NOT EXISTS dbo.TDS_AVG FOR \"TdsFunctions$Avg\"");
            }
            s.execute("SET SCHEMA dbo");
        }
        return c;
    }

    // ---- one client connection

    static final class Val {
        final String type;
        Object v;

        Val(String type, Object v) { this.type = type; this.v = v; }
    }

    static final class Abort extends RuntimeException {
        Abort() { super(null, null, false, false); }
    }

    /** RETURN, BREAK, CONTINUE. */
    static final class Flow extends RuntimeException {
        final String kind;

        Flow(String kind) { super(kind, null, false, false); this.kind = kind; }
    }

    /** Growable byte buffer with little-endian writers. */
    static final class Out {
        byte[] a = new byte[8192];
        int n;

        void b1(int v) {
            if (n == a.length) a = Arrays.copyOf(a, n * 2);
            a[n++] = (byte) v;
        }

        void b2(int v) { b1(v); b1(v >> 8); }

        void b4(int v) { b2(v); b2(v >> 16); }

        void b8(long v) { b4((int) v); b4((int) (v >> 32)); }

        void bytes(byte[] x) {
            while (n + x.length > a.length) a = Arrays.copyOf(a, a.length * 2);
            System.arraycopy(x, 0, a, n, x.length);
            n += x.length;
        }

        void bvar(String s) {
            if (s.length() > 255) s = s.substring(0, 255);
            b1(s.length());
            bytes(s.getBytes(StandardCharsets.UTF_16LE));
        }

        void usvar(String s) {
            if (s.length() > 32767) s = s.substring(0, 32767);
            b2(s.length());
            bytes(s.getBytes(StandardCharsets.UTF_16LE));
        }
    }

    /** Reads little-endian values from a message. */
    static final class In {
        final byte[] d;
        int p;

        In(byte[] d, int p) { this.d = d; this.p = p; }

        boolean more() { return p < d.length; }

        int u1() { return d[p++] & 0xFF; }

        int u2() { return u1() | (u1() << 8); }

        int i4() { return u2() | (u2() << 16); }

        long i8() { return (i4() & 0xFFFFFFFFL) | ((long) i4() << 32); }

        long un(int len) {
            long v = 0;
            for (int i = 0; i < len; i++) v |= (long) u1() << (8 * i);
            return v;
        }

        byte[] take(int len) {
            byte[] r = Arrays.copyOfRange(d, p, p + len);
            p += len;
            return r;
        }

        String chars(int count) { return new String(take(count * 2), StandardCharsets.UTF_16LE); }
    }

    /** A TDS TYPE_INFO as sent with RPC parameters. */
    static final class TypeInfo {
        int type, len, prec, scale;
        byte[] collation;
    }

    static final class Session implements Runnable, TSql.Binder {
        final Socket sock;
        final int spid;
        DataInputStream in;
        OutputStream os;
        int packetSize = 4096, msgType, msgStatus, packetId;
        final Out out = new Out();
        String user = "", loginCatalog, catalog;
        final Map<String, Connection> conns = new HashMap<>();
        int tranCount, tryDepth, lastDone = -1;
        long tranId, rowcount;
        boolean nocount, inProc, errors;
        TSql.SqlError lastError;
        Map<String, Val> vars = new HashMap<>();

        Session(Socket sock, int spid) { this.sock = sock; this.spid = spid; }

        public void run() {
            try {
                in = new DataInputStream(new BufferedInputStream(sock.getInputStream()));
                os = new BufferedOutputStream(sock.getOutputStream());
                while (true) {
                    byte[] d = readMessage();
                    switch (msgType) {
                        case 18: prelogin(); break;
                        case 16: if (!login(d)) return; break;
                        case 1: reset(); batch(d); break;
                        case 3: reset(); rpc(d); break;
                        case 14: reset(); tm(d); break;
                        case 6: done(0xFD, 0x20, 0, 0); send(); break;
                        default: error(0, 20, "Unsupported TDS message type " + msgType); done(0xFD, 2, 0, 0); send();
                    }
                }
            } catch (EOFException | SocketException e) {
                // client went away
            } catch (Exception e) {
                e.printStackTrace();
            } finally {
                for (Connection c : conns.values()) {
                    try { if (!c.getAutoCommit()) c.rollback(); c.close(); } catch (SQLException ignored) { }
                }
                try { sock.close(); } catch (IOException ignored) { }
            }
        }

        byte[] readMessage() throws IOException {
            ByteArrayOutputStream m = new ByteArrayOutputStream();
            boolean first = true;
            while (true) {
                byte[] h = new byte[8];
                in.readFully(h);
                int len = ((h[2] & 0xFF) << 8) | (h[3] & 0xFF);
                if (first) { msgType = h[0] & 0xFF; msgStatus = h[1] & 0xFF; first = false; }
                byte[] d = new byte[len - 8];
                in.readFully(d);
                m.write(d);
                if ((h[1] & 1) != 0) return m.toByteArray();
            }
        }

        /** Sends what was written to out as one tabular response, in packets of the agreed size. */
        void send() throws IOException {
            int max = packetSize - 8;
            for (int off = 0; off < out.n || off == 0; off += max) {
                int len = Math.min(max, out.n - off);
                boolean last = off + len >= out.n;
                os.write(new byte[] {4, (byte) (last ? 1 : 0), (byte) ((len + 8) >> 8), (byte) (len + 8), (byte) (spid >> 8), (byte) spid, (byte) ++packetId, 0});
                os.write(out.a, off, len);
                if (last) break;
            }
            os.flush();
            out.n = 0;
            lastDone = -1;
        }

        // ---- tokens

        void done(int token, int status, int cmd, long count) {
            lastDone = out.n;
            out.b1(token);
            out.b2(status);
            out.b2(cmd);
            out.b8(count);
        }

        void message(int token, int number, int cls, String text) {
            Out m = new Out();
            m.b4(number);
            m.b1(1);
            m.b1(cls);
            m.usvar(text);
            m.bvar("TELNEVIK");
            m.bvar("");
            m.b4(1);
            out.b1(token);
            out.b2(m.n);
            out.bytes(Arrays.copyOf(m.a, m.n));
        }

        void error(int number, int cls, String text) {
            if (log) System.err.println("[" + spid + "] error " + number + ": " + text);
            message(0xAA, number, cls, text);
        }

        void envchange(int type, String now, String old) {
            Out m = new Out();
            m.b1(type);
            m.bvar(now);
            m.bvar(old);
            out.b1(0xE3);
            out.b2(m.n);
            out.bytes(Arrays.copyOf(m.a, m.n));
        }

        void envchange(int type, byte[] now, byte[] old) {
            out.b1(0xE3);
            out.b2(3 + now.length + old.length);
            out.b1(type);
            out.b1(now.length);
            out.bytes(now);
            out.b1(old.length);
            out.bytes(old);
        }

        byte[] descriptor() {
            Out m = new Out();
            m.b8(tranId);
            return Arrays.copyOf(m.a, 8);
        }

        // ---- login

        void prelogin() throws IOException {
            // VERSION, ENCRYPTION = NOT_SUP, INSTOPT, THREADID, MARS, terminator
            int[][] opts = {{0, 6}, {1, 1}, {2, 1}, {3, 0}, {4, 1}};
            int off = opts.length * 5 + 1;
            for (int[] o : opts) {
                out.b1(o[0]);
                out.b1(off >> 8);
                out.b1(off);
                out.b1(o[1] >> 8);
                out.b1(o[1]);
                off += o[1];
            }
            out.b1(0xFF);
            out.bytes(new byte[] {11, 0, 0x08, 0x34, 0, 0, 2, 0, 0});
            send();
        }

        static String loginString(byte[] d, int at) {
            int ib = (d[at] & 0xFF) | ((d[at + 1] & 0xFF) << 8), cch = (d[at + 2] & 0xFF) | ((d[at + 3] & 0xFF) << 8);
            return new String(d, ib, cch * 2, StandardCharsets.UTF_16LE);
        }

        boolean login(byte[] d) throws IOException {
            In r = new In(d, 8);
            int size = r.i4();
            user = loginString(d, 40);
            String database = loginString(d, 68);
            String cat = database.isEmpty() ? "master" : find(database);
            if (log) System.err.println("[" + spid + "] login " + user + " catalog " + database + " app " + loginString(d, 48));
            if (cat == null) {
                error(4060, 11, "Cannot open database \"" + database + "\" requested by the login. The login failed.");
                error(18456, 14, "Login failed for user '" + user + "'.");
                done(0xFD, 2, 0, 0);
                send();
                return false;
            }
            try {
                conns.put(cat, connect(cat, false));
            } catch (SQLException e) {
                error(4060, 11, "Cannot open database \"" + database + "\" requested by the login. The login failed. " + e.getMessage());
                done(0xFD, 2, 0, 0);
                send();
                return false;
            }
            loginCatalog = catalog = cat;
            envchange(1, cat, "master");
            envchange(7, COLLATION, new byte[0]);
            Out ack = new Out();
            ack.b1(1);
            ack.bytes(new byte[] {0x74, 0, 0, 4});
            ack.bvar("Microsoft SQL Server");
            ack.bytes(new byte[] {11, 0, 0x08, 0x34});
            out.b1(0xAD);
            out.b2(ack.n);
            out.bytes(Arrays.copyOf(ack.a, ack.n));
            int agreed = size >= 512 && size <= 32767 ? size : 4096;
            envchange(4, String.valueOf(agreed), "4096");
            done(0xFD, 0, 0, 0);
            send();
            packetSize = agreed;
            return true;
        }

        /** Status bit 0x08 (reset connection) or 0x10 (reset, keeping the transaction) on a request. */
        void reset() throws IOException {
            if ((msgStatus & 0x18) == 0) return;
            if ((msgStatus & 0x08) != 0 && tranCount > 0) {
                tranCount = 0;
                for (Connection c : conns.values()) {
                    try { c.rollback(); c.setAutoCommit(true); } catch (SQLException ignored) { }
                }
            }
            catalog = loginCatalog;
            nocount = false;
            rowcount = 0;
            envchange(18, new byte[0], new byte[0]);
        }

        Connection conn() throws TSql.SqlError {
            Connection c = conns.get(catalog);
            try {
                if (c == null) conns.put(catalog, c = connect(catalog, false));
                if (c.getAutoCommit() != (tranCount == 0)) c.setAutoCommit(tranCount == 0);
            } catch (SQLException e) {
                throw map(e);
            }
            return c;
        }

        // ---- requests

        static int headers(byte[] d) { return (d[0] & 0xFF) | ((d[1] & 0xFF) << 8) | ((d[2] & 0xFF) << 16) | ((d[3] & 0xFF) << 24); }

        void batch(byte[] d) throws IOException {
            int off = headers(d);
            run(new String(d, off, d.length - off, StandardCharsets.UTF_16LE), new HashMap<>(), false);
        }

        void rpc(byte[] d) throws IOException {
            In r = new In(d, headers(d));
            int nameLen = r.u2();
            String proc = nameLen == 0xFFFF ? "#" + r.u2() : r.chars(nameLen);
            r.u2();
            List<Object> values = new ArrayList<>();
            Map<String, Val> params = new HashMap<>();
            try {
                while (r.more()) {
                    int len = r.u1();
                    if (len == 0x80 || len == 0xFF) break;
                    String name = r.chars(len);
                    r.u1();
                    TypeInfo ti = typeInfo(r);
                    Object v = value(r, ti);
                    values.add(v);
                    if (name.startsWith("@")) {
                        String type = h2type(ti);
                        if (v instanceof Integer && type.equals("TINYINT")) v = (byte) (int) (Integer) v;
                        params.put(name.substring(1).toLowerCase(Locale.ROOT), new Val(type, v));
                    }
                }
            } catch (RuntimeException e) {
                error(8009, 16, "The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. " + e);
                done(0xFD, 2, 0, 0);
                send();
                return;
            }
            if ((proc.equals("#10") || proc.equalsIgnoreCase("sp_executesql")) && !values.isEmpty()) {
                params.remove("stmt");
                params.remove("params");
                run(String.valueOf(values.get(0)), params, true);
            } else {
                error(2812, 16, "Could not find stored procedure '" + proc + "'.");
                done(0xFE, 2, 0, 0);
                send();
            }
        }

        /** TransactionManager request: begin (5), commit (7), rollback (8), save (9). */
        void tm(byte[] d) throws IOException {
            In r = new In(d, headers(d));
            int type = r.u2();
            try {
                switch (type) {
                    case 5: begin(); break;
                    case 7: case 8: {
                        r.chars(r.u1());
                        int flags = r.more() ? r.u1() : 0;
                        if (tranCount > 0) {
                            if (type == 7) { tranCount = 1; commit(); }
                            else rollback();
                        }
                        if ((flags & 1) != 0) begin();
                        break;
                    }
                    case 9: break;
                    default: throw new TSql.SqlError(8509, "Distributed transactions are not supported by this server.");
                }
                done(0xFD, 0, 0, 0);
            } catch (TSql.SqlError e) {
                error(e.number, e.cls, e.getMessage());
                done(0xFD, 2, 0, 0);
            }
            send();
        }

        void run(String sql, Map<String, Val> params, boolean rpc) throws IOException {
            if (log) System.err.println("[" + spid + "] " + (rpc ? "rpc " + params.keySet() + " " : "batch ") + sql);
            vars = params;
            inProc = rpc;
            errors = false;
            tryDepth = 0;
            try {
                run(TSql.parse(TSql.lex(sql)));
            } catch (TSql.SqlError e) {
                error(e.number, e.cls, e.getMessage());
                errors = true;
            } catch (Abort | Flow e) {
                // batch ended
            } catch (RuntimeException e) {
                e.printStackTrace();
                error(50000, 16, "Internal error of the SQL Server stand-in: " + e);
                errors = true;
            }
            if (rpc) {
                out.b1(0x79);
                out.b4(0);
                done(0xFE, errors ? 2 : 0, 0, 0);
            } else if (lastDone >= 0 && lastDone + 13 == out.n) {
                out.a[lastDone + 1] &= ~1;
            } else {
                done(0xFD, errors ? 2 : 0, 0, 0);
            }
            send();
        }

        void run(List<TSql.Node> nodes) throws TSql.SqlError {
            for (TSql.Node n : nodes) run(n);
        }

        void run(TSql.Node n) throws TSql.SqlError {
            if (n instanceof TSql.Cond) {
                TSql.Cond c = (TSql.Cond) n;
                if (!c.loop) {
                    if (test(c.cond)) run(c.then);
                    else if (c.els != null) run(c.els);
                    return;
                }
                while (test(c.cond)) {
                    try {
                        run(c.then);
                    } catch (Flow f) {
                        if (f.kind.equals("BREAK")) break;
                        if (!f.kind.equals("CONTINUE")) throw f;
                    }
                }
            } else if (n instanceof TSql.Block) {
                TSql.Block b = (TSql.Block) n;
                if (b.onError == null) { run(b.body); return; }
                TSql.SqlError caught = null;
                tryDepth++;
                try {
                    run(b.body);
                } catch (TSql.SqlError e) {
                    caught = e;
                } finally {
                    tryDepth--;
                }
                if (caught != null) run(b.onError);
            } else {
                try {
                    statement(((TSql.Stmt) n).toks);
                } catch (TSql.SqlError e) {
                    lastError = e;
                    if (tryDepth > 0) throw e;
                    error(e.number, e.cls, e.getMessage());
                    errors = true;
                    done(inProc ? 0xFF : 0xFD, 3, 0, 0);
                    if (e.abort) throw new Abort();
                }
            }
        }

        boolean test(List<TSql.Tok> cond) throws TSql.SqlError {
            List<String> names = new ArrayList<>();
            String sql = "SELECT CASE WHEN " + TSql.rewrite(cond, this, names) + " THEN 1 ELSE 0 END";
            return Integer.valueOf(1).equals(scalar(sql, names));
        }

        Object scalar(String sql, List<String> names) throws TSql.SqlError {
            if (log) System.err.println("  h2> " + sql);
            try (PreparedStatement ps = conn().prepareStatement(sql)) {
                bind(ps, names);
                try (ResultSet r = ps.executeQuery()) {
                    return r.next() ? r.getObject(1) : null;
                }
            } catch (SQLException e) {
                throw map(e);
            }
        }

        /** Value of an expression converted to a type (both T-SQL token lists). */
        Object eval(List<TSql.Tok> expr, String type) throws TSql.SqlError {
            List<String> names = new ArrayList<>();
            return scalar("SELECT CAST((" + TSql.rewrite(expr, this, names) + ") AS " + type + ")", names);
        }

        static String ident(List<TSql.Tok> t, int i) throws TSql.SqlError {
            if (i >= t.size() || t.get(i).name() == null) throw new TSql.SqlError(102, "Incorrect syntax near '" + t.get(i - 1).t + "'.");
            return t.get(i).t;
        }

        void statement(List<TSql.Tok> t) throws TSql.SqlError {
            String kind = t.get(0).up();
            if (log) System.err.println(" stmt " + kind);
            switch (kind) {
                case "USE": use(ident(t, 1)); return;
                case "CREATE":
                    if (t.size() > 2 && t.get(1).is("DATABASE")) { createDatabase(ident(t, 2)); return; }
                    break;
                case "DROP":
                    if (t.size() > 2 && t.get(1).is("DATABASE")) { dropDatabase(ident(t, 2)); return; }
                    break;
                case "ALTER":
                    if (t.size() > 1 && t.get(1).is("DATABASE")) return;
                    break;
                case "SET": set(t); return;
                case "DECLARE": declare(t); return;
                case "BEGIN": begin(); return;
                case "COMMIT": if (tranCount == 0) throw new TSql.SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION."); commit(); return;
                case "ROLLBACK": if (tranCount == 0) throw new TSql.SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION."); rollback(); return;
                case "SAVE": case "DBCC": case "CHECKPOINT": case "GRANT": case "DENY": case "REVOKE": case "WAITFOR": return;
                case "RETURN": case "BREAK": case "CONTINUE": throw new Flow(kind);
                case "PRINT": message(0xAB, 0, 0, String.valueOf(eval(t.subList(1, t.size()), "VARCHAR"))); return;
                case "RAISERROR": case "THROW": {
                    boolean raise = kind.equals("RAISERROR");
                    int from = raise ? 2 : 1, depth = 0, i = from;
                    List<Integer> commas = new ArrayList<>();
                    for (; i < t.size(); i++) {
                        if (t.get(i).sym("(")) depth++;
                        else if (t.get(i).sym(")") && --depth < 0) break;
                        else if (depth == 0 && t.get(i).sym(",")) commas.add(i);
                    }
                    if (t.size() <= from) { if (lastError != null) throw lastError; return; }
                    if (commas.size() < (raise ? 1 : 2)) throw new TSql.SqlError(102, "Incorrect syntax near '" + kind + "'.");
                    List<TSql.Tok> msg = raise ? t.subList(from, commas.get(0)) : t.subList(commas.get(0) + 1, commas.get(1));
                    int severity = raise ? ((Number) eval(t.subList(commas.get(0) + 1, commas.size() > 1 ? commas.get(1) : i), "INT")).intValue() : 16;
                    int number = raise ? 50000 : ((Number) eval(t.subList(from, commas.get(0)), "INT")).intValue();
                    String text = String.valueOf(eval(msg, "VARCHAR"));
                    if (severity < 11) { message(0xAB, number, severity, text); return; }
                    TSql.SqlError e = new TSql.SqlError(number, Math.min(severity, 16), text);
                    e.abort = !raise;
                    throw e;
                }
                case "EXEC": case "EXECUTE":
                    if (t.size() > 1 && t.get(1).sym("(")) {
                        String sql = String.valueOf(eval(t.subList(1, t.size()), "VARCHAR"));
                        if (log) System.err.println("  exec " + sql);
                        run(TSql.parse(TSql.lex(sql)));
                        return;
                    }
                    if (t.size() > 1 && t.get(1).is("sp_executesql")) { executesql(t); return; }
                    throw new TSql.SqlError(2812, "Could not find stored procedure '" + (t.size() > 1 ? t.get(1).t : "") + "'.");
                case "SELECT":
                    if (assignment(t)) return;
                    break;
                default:
                    break;
            }
            query(t, kind);
        }

        /** EXEC sp_executesql N'stmt' [, N'@a type, …' [, @a = value | value, …]]: the statement in a scope of its own. */
        void executesql(List<TSql.Tok> t) throws TSql.SqlError {
            List<List<TSql.Tok>> args = new ArrayList<>();
            int depth = 0, from = 2;
            for (int i = 2; i <= t.size(); i++) {
                if (i < t.size() && t.get(i).sym("(")) depth++;
                else if (i < t.size() && t.get(i).sym(")")) depth--;
                else if (i == t.size() || (depth == 0 && t.get(i).sym(","))) { args.add(t.subList(from, i)); from = i + 1; }
            }
            if (args.isEmpty() || args.get(0).isEmpty()) throw new TSql.SqlError(102, "Incorrect syntax near 'sp_executesql'.");
            String sql = String.valueOf(eval(args.get(0), "VARCHAR"));
            Map<String, Val> scope = new HashMap<>();
            List<String> order = new ArrayList<>();
            if (args.size() > 1) {
                List<TSql.Tok> decl = TSql.lex(String.valueOf(eval(args.get(1), "VARCHAR")));
                for (int i = 0; i < decl.size(); i++) {
                    if (decl.get(i).k != TSql.VAR) continue;
                    int j = i + 1, d = 0;
                    while (j < decl.size() && !(d == 0 && decl.get(j).sym(",")) && !decl.get(j).is("OUTPUT") && !decl.get(j).is("OUT") && !decl.get(j).sym("=")) {
                        if (decl.get(j).sym("(")) d++;
                        else if (decl.get(j).sym(")")) d--;
                        j++;
                    }
                    String name = decl.get(i).t.toLowerCase(Locale.ROOT);
                    scope.put(name, new Val(TSql.rewrite(decl.subList(i + 1, j), this, new ArrayList<>()), null));
                    order.add(name);
                    i = j;
                }
            }
            for (int k = 2; k < args.size(); k++) {
                List<TSql.Tok> a = args.get(k);
                String name = a.size() > 2 && a.get(0).k == TSql.VAR && a.get(1).sym("=") ? a.get(0).t.toLowerCase(Locale.ROOT) : k - 2 < order.size() ? order.get(k - 2) : null;
                Val v = name == null ? null : scope.get(name);
                if (v == null) throw new TSql.SqlError(8145, "@" + name + " is not a parameter for procedure sp_executesql.");
                v.v = eval(a.get(0).k == TSql.VAR && a.size() > 2 && a.get(1).sym("=") ? a.subList(2, a.size()) : a, v.type);
            }
            if (log) System.err.println("  exec " + sql);
            Map<String, Val> outer = vars;
            vars = scope;
            try {
                run(TSql.parse(TSql.lex(sql)));
            } finally {
                vars = outer;
            }
        }

        void use(String name) throws TSql.SqlError {
            String c = find(name);
            if (c == null) throw new TSql.SqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            if (c.equals(catalog)) return;
            String old = catalog;
            catalog = c;
            conn();
            envchange(1, c, old);
        }

        void createDatabase(String name) throws TSql.SqlError {
            if (find(name) != null) throw new TSql.SqlError(1801, "Database '" + name + "' already exists. Choose a different database name.");
            try {
                connect(name, true).close();
            } catch (SQLException e) {
                throw map(e);
            }
        }

        void dropDatabase(String name) throws TSql.SqlError {
            String c = find(name);
            if (c == null || c.equals("master"))
                throw new TSql.SqlError(3701, "Cannot drop the database '" + name + "', because it does not exist or you do not have permission.");
            try {
                Connection own = conns.remove(c);
                if (own != null) own.close();
                try (Connection x = connect(c, false); Statement s = x.createStatement()) {
                    s.execute("SHUTDOWN");
                }
            } catch (SQLException e) {
                throw map(e);
            }
            prepared.remove(c);
            for (String suffix : new String[] {".mv.db", ".trace.db"}) new File(dataDir, fileOf(c) + suffix).delete();
            if (c.equals(catalog)) catalog = "master";
        }

        void set(List<TSql.Tok> t) throws TSql.SqlError {
            if (t.size() > 1 && t.get(1).k == TSql.VAR) {
                String name = t.get(1).t;
                Val v = vars.get(name.toLowerCase(Locale.ROOT));
                if (v == null) throw new TSql.SqlError(137, "Must declare the scalar variable \"@" + name + "\".");
                String op = t.size() > 2 ? t.get(2).t : "";
                List<TSql.Tok> expr = new ArrayList<>(t.subList(3, t.size()));
                if (op.length() == 2 && op.endsWith("=")) {
                    expr.add(0, new TSql.Tok(TSql.SYM, "(", " "));
                    expr.add(0, new TSql.Tok(TSql.SYM, op.substring(0, 1), " "));
                    expr.add(0, t.get(1));
                    expr.add(new TSql.Tok(TSql.SYM, ")", ""));
                } else if (!op.equals("=")) throw new TSql.SqlError(102, "Incorrect syntax near '" + op + "'.");
                v.v = eval(expr, v.type);
                rowcount = 1;
                return;
            }
            if (t.size() > 2 && t.get(1).is("NOCOUNT")) nocount = t.get(2).is("ON");
            // other SET options (ANSI_*, XACT_ABORT, DATEFORMAT, IDENTITY_INSERT, TRANSACTION ISOLATION LEVEL …) are accepted
        }

        void declare(List<TSql.Tok> t) throws TSql.SqlError {
            int i = 1;
            while (i < t.size()) {
                if (t.get(i).k != TSql.VAR) throw new TSql.SqlError(102, "Incorrect syntax near '" + t.get(i).t + "'.");
                String name = t.get(i++).t;
                if (t.get(i).is("AS")) i++;
                if (t.get(i).is("TABLE") || t.get(i).is("CURSOR")) throw new TSql.SqlError(50000, "Table variables and cursors are not supported by the SQL Server stand-in.");
                int start = i, depth = 0, eq = -1;
                for (; i < t.size(); i++) {
                    TSql.Tok x = t.get(i);
                    if (x.sym("(")) depth++;
                    else if (x.sym(")")) depth--;
                    else if (depth == 0 && x.sym("=") && eq < 0) eq = i;
                    else if (depth == 0 && x.sym(",")) break;
                }
                List<String> none = new ArrayList<>();
                String type = TSql.rewrite(t.subList(start, eq < 0 ? i : eq), this, none);
                Val v = new Val(type, null);
                if (eq >= 0) v.v = eval(t.subList(eq + 1, i), type);
                vars.put(name.toLowerCase(Locale.ROOT), v);
                i++;
            }
        }

        /** SELECT @x = expr, … [FROM …]: the values of the last row go to the variables. */
        boolean assignment(List<TSql.Tok> t) throws TSql.SqlError {
            int i = 1;
            if (t.size() > 1 && t.get(1).is("TOP")) i = t.get(2).sym("(") ? indexAfterParen(t, 2) : 3;
            if (t.size() <= i + 1 || t.get(i).k != TSql.VAR || !t.get(i + 1).sym("=")) return false;
            List<TSql.Tok> q = new ArrayList<>(t.subList(0, i));
            List<String> targets = new ArrayList<>();
            int depth = 0;
            for (; i < t.size(); i++) {
                TSql.Tok x = t.get(i);
                if (depth == 0 && (i == q.size() || t.get(i - 1).sym(",")) && x.k == TSql.VAR && i + 1 < t.size() && t.get(i + 1).sym("=")) {
                    targets.add(x.t.toLowerCase(Locale.ROOT));
                    i++;
                    continue;
                }
                if (x.sym("(")) depth++;
                else if (x.sym(")")) depth--;
                q.add(x);
            }
            List<String> names = new ArrayList<>();
            String sql = TSql.rewrite(q, this, names);
            if (log) System.err.println("  h2> " + sql);
            try (PreparedStatement ps = conn().prepareStatement(sql)) {
                bind(ps, names);
                try (ResultSet r = ps.executeQuery()) {
                    rowcount = 0;
                    while (r.next()) {
                        rowcount++;
                        for (int k = 0; k < targets.size(); k++) {
                            Val v = vars.get(targets.get(k));
                            if (v == null) throw new TSql.SqlError(137, "Must declare the scalar variable \"@" + targets.get(k) + "\".");
                            v.v = r.getObject(k + 1);
                        }
                    }
                }
            } catch (SQLException e) {
                throw map(e);
            }
            return true;
        }

        static int indexAfterParen(List<TSql.Tok> t, int open) {
            int depth = 0;
            for (int i = open; i < t.size(); i++) {
                if (t.get(i).sym("(")) depth++;
                else if (t.get(i).sym(")") && --depth == 0) return i + 1;
            }
            return t.size();
        }

        static int command(List<TSql.Tok> t, String kind) {
            if (kind.equals("WITH")) {
                int depth = 0;
                for (TSql.Tok x : t) {
                    if (x.sym("(")) depth++;
                    else if (x.sym(")")) depth--;
                    else if (depth == 0 && (x.is("INSERT") || x.is("UPDATE") || x.is("DELETE") || x.is("SELECT"))) { kind = x.up(); break; }
                }
            }
            switch (kind) {
                case "SELECT": return 0xC1;
                case "INSERT": return 0xC3;
                case "DELETE": return 0xC4;
                case "UPDATE": return 0xC5;
                case "MERGE": return 0x117;
                default: return 0;
            }
        }

        void query(List<TSql.Tok> t, String kind) throws TSql.SqlError {
            List<String> names = new ArrayList<>();
            String sql = TSql.rewrite(t, this, names);
            if (log) System.err.println("  h2> " + sql);
            int token = inProc ? 0xFF : 0xFD;
            try (PreparedStatement ps = conn().prepareStatement(sql)) {
                bind(ps, names);
                if (ps.execute()) {
                    try (ResultSet r = ps.getResultSet()) {
                        rowcount = rows(r);
                    }
                    done(token, nocount ? 1 : 0x11, 0xC1, rowcount);
                } else {
                    int cmd = command(t, kind);
                    rowcount = Math.max(0, ps.getUpdateCount());
                    done(token, cmd != 0 && !nocount ? 0x11 : 1, cmd, cmd != 0 ? rowcount : 0);
                }
            } catch (SQLException e) {
                throw map(e);
            }
        }

        void bind(PreparedStatement ps, List<String> names) throws SQLException {
            for (int i = 0; i < names.size(); i++) ps.setObject(i + 1, vars.get(names.get(i).toLowerCase(Locale.ROOT)).v);
        }

        static TSql.SqlError map(SQLException e) {
            String msg = e.getMessage() == null ? e.toString() : e.getMessage();
            int cut = msg.indexOf("; SQL statement:");
            if (cut > 0) msg = msg.substring(0, cut);
            msg = msg.split("\n")[0];
            String state = e.getSQLState() == null ? "" : e.getSQLState();
            int number;
            switch (state) {
                case "42S02": case "42S04": case "90079": number = 208; break;
                case "42S22": number = 207; break;
                case "23505": number = 2627; break;
                case "23502": number = 515; break;
                case "23503": case "23506": case "23513": number = 547; break;
                case "22001": number = 8152; break;
                case "22012": number = 8134; break;
                case "22003": number = 8115; break;
                case "22018": case "22007": number = 245; break;
                default: number = state.startsWith("42") ? 102 : 50001;
            }
            return new TSql.SqlError(number, msg);
        }

        // ---- transactions

        void begin() throws TSql.SqlError {
            if (tranCount++ > 0) return;
            tranId++;
            conn();
            envchange(8, descriptor(), new byte[0]);
        }

        void commit() throws TSql.SqlError {
            if (--tranCount > 0) return;
            try {
                for (Connection c : conns.values()) if (!c.getAutoCommit()) { c.commit(); c.setAutoCommit(true); }
            } catch (SQLException e) {
                throw map(e);
            }
            envchange(9, new byte[0], descriptor());
        }

        void rollback() throws TSql.SqlError {
            tranCount = 0;
            try {
                for (Connection c : conns.values()) if (!c.getAutoCommit()) { c.rollback(); c.setAutoCommit(true); }
            } catch (SQLException e) {
                throw map(e);
            }
            envchange(10, new byte[0], descriptor());
        }

        // ---- Binder

        public String typeOf(String name) {
            Val v = vars.get(name.toLowerCase(Locale.ROOT));
            return v == null ? null : v.type;
        }

        public String catalog() { return catalog; }

        public String sysvar(String name) {
            switch (name) {
                case "IDENTITY": return "SCOPE_IDENTITY()";
                case "ROWCOUNT": return String.valueOf(rowcount);
                case "TRANCOUNT": return String.valueOf(tranCount);
                case "ERROR": case "ERROR_NUMBER": return lastError == null ? "0" : String.valueOf(lastError.number);
                case "ERROR_MESSAGE": return lastError == null ? "NULL" : TSql.Rewriter.lit(lastError.getMessage());
                case "ERROR_SEVERITY": return lastError == null ? "NULL" : String.valueOf(lastError.cls);
                case "ERROR_STATE": return lastError == null ? "NULL" : "1";
                case "SPID": return String.valueOf(spid);
                case "VERSION": return "'Microsoft SQL Server 2012 - 11.0.2100.60 (stand-in over H2)'";
                case "SERVERNAME": case "SERVICENAME": return "'TELNEVIK'";
                case "LANGUAGE": return "'us_english'";
                case "DATEFIRST": return "7";
                case "MAX_PRECISION": return "38";
                default: return "NULL";
            }
        }

        // ---- parameter values from RPC

        static TypeInfo typeInfo(In r) {
            TypeInfo ti = new TypeInfo();
            ti.type = r.u1();
            switch (ti.type) {
                case 0x1F: case 0x30: case 0x32: case 0x34: case 0x38: case 0x3A: case 0x3B: case 0x3C: case 0x3D: case 0x3E: case 0x7A: case 0x7F:
                    break;
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    ti.len = r.u1();
                    break;
                case 0x6A: case 0x6C:
                    ti.len = r.u1();
                    ti.prec = r.u1();
                    ti.scale = r.u1();
                    break;
                case 0x28: break;
                case 0x29: case 0x2A: case 0x2B: ti.scale = r.u1(); break;
                case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    ti.len = r.u2();
                    ti.collation = r.take(5);
                    break;
                case 0xA5: case 0xAD: ti.len = r.u2(); break;
                case 0x23: case 0x63:
                    ti.len = r.i4();
                    ti.collation = r.take(5);
                    break;
                case 0x22: ti.len = r.i4(); break;
                case 0xF1:
                    if (r.u1() != 0) { r.chars(r.u1()); r.chars(r.u1()); r.chars(r.u2()); }
                    ti.len = 0xFFFF;
                    break;
                default: throw new IllegalStateException("parameter type 0x" + Integer.toHexString(ti.type));
            }
            return ti;
        }

        static String h2type(TypeInfo ti) {
            switch (ti.type) {
                case 0x30: return "TINYINT";
                case 0x34: return "SMALLINT";
                case 0x38: return "INT";
                case 0x7F: return "BIGINT";
                case 0x26: return ti.len == 1 ? "TINYINT" : ti.len == 2 ? "SMALLINT" : ti.len == 4 ? "INT" : "BIGINT";
                case 0x32: case 0x68: return "BIT";
                case 0x3B: return "REAL";
                case 0x3E: return "DOUBLE PRECISION";
                case 0x6D: return ti.len == 4 ? "REAL" : "DOUBLE PRECISION";
                case 0x6A: case 0x6C: return "DECIMAL(" + ti.prec + "," + ti.scale + ")";
                case 0x3C: case 0x7A: case 0x6E: return "DECIMAL(19,4)";
                case 0x3A: case 0x3D: case 0x6F: return "TIMESTAMP";
                case 0x2A: case 0x2B: return "TIMESTAMP(7)";
                case 0x28: return "DATE";
                case 0x29: return "TIME(7)";
                case 0x24: return "UUID";
                case 0xA5: case 0xAD: case 0x22: return "VARBINARY";
                case 0x1F: return "INT";
                default: return "VARCHAR";
            }
        }

        static byte[] plp(In r) {
            long total = r.i8();
            if (total == -1) return null;
            ByteArrayOutputStream b = new ByteArrayOutputStream();
            for (int chunk; (chunk = r.i4()) != 0; ) b.write(r.take(chunk), 0, chunk);
            return b.toByteArray();
        }

        static Charset charset(byte[] collation) {
            int lcid = collation == null ? 0x409 : (collation[0] & 0xFF) | ((collation[1] & 0xFF) << 8) | ((collation[2] & 0x0F) << 16);
            switch (lcid & 0x3FF) {
                case 0x19: case 0x22: case 0x23: case 0x02: case 0x1A: case 0x2F: case 0x3F: case 0x40: case 0x43: case 0x44: case 0x50:
                    return Charset.forName("windows-1251");
                default:
                    return Charset.forName("windows-1252");
            }
        }

        static Object value(In r, TypeInfo ti) {
            switch (ti.type) {
                case 0x1F: return null;
                case 0x30: return r.u1();
                case 0x34: return (short) r.u2();
                case 0x38: return r.i4();
                case 0x7F: return r.i8();
                case 0x32: return r.u1() != 0;
                case 0x3B: return Float.intBitsToFloat(r.i4());
                case 0x3E: return Double.longBitsToDouble(r.i8());
                case 0x3C: return money(r, 8);
                case 0x7A: return money(r, 4);
                case 0x3D: return datetime(r, 8);
                case 0x3A: return datetime(r, 4);
                case 0x26: {
                    int len = r.u1();
                    return len == 0 ? null : len == 1 ? (Object) r.u1() : len == 2 ? (Object) (short) r.u2() : len == 4 ? (Object) r.i4() : (Object) r.i8();
                }
                case 0x68: { int len = r.u1(); return len == 0 ? null : r.u1() != 0; }
                case 0x6D: {
                    int len = r.u1();
                    return len == 0 ? null : len == 4 ? (Object) Float.intBitsToFloat(r.i4()) : (Object) Double.longBitsToDouble(r.i8());
                }
                case 0x6E: { int len = r.u1(); return len == 0 ? null : money(r, len); }
                case 0x6F: { int len = r.u1(); return len == 0 ? null : datetime(r, len); }
                case 0x6A: case 0x6C: {
                    int len = r.u1();
                    if (len == 0) return null;
                    boolean positive = r.u1() == 1;
                    byte[] mag = r.take(len - 1);
                    byte[] be = new byte[mag.length + 1];
                    for (int i = 0; i < mag.length; i++) be[mag.length - i] = mag[i];
                    BigDecimal v = new BigDecimal(new BigInteger(be), ti.scale);
                    return positive ? v : v.negate();
                }
                case 0x24: {
                    int len = r.u1();
                    if (len == 0) return null;
                    byte[] g = r.take(16);
                    long hi = ((g[3] & 0xFFL) << 56) | ((g[2] & 0xFFL) << 48) | ((g[1] & 0xFFL) << 40) | ((g[0] & 0xFFL) << 32)
                            | ((g[5] & 0xFFL) << 24) | ((g[4] & 0xFFL) << 16) | ((g[7] & 0xFFL) << 8) | (g[6] & 0xFFL);
                    long lo = 0;
                    for (int i = 8; i < 16; i++) lo = (lo << 8) | (g[i] & 0xFF);
                    return new UUID(hi, lo);
                }
                case 0x28: { int len = r.u1(); return len == 0 ? null : BASE1.plusDays(r.un(3)); }
                case 0x29: { int len = r.u1(); return len == 0 ? null : LocalTime.ofNanoOfDay(time(r, len, ti.scale)); }
                case 0x2A: case 0x2B: {
                    int len = r.u1();
                    if (len == 0) return null;
                    int tl = len - 3 - (ti.type == 0x2B ? 2 : 0);
                    long nanos = time(r, tl, ti.scale);
                    LocalDateTime v = BASE1.plusDays(r.un(3)).atStartOfDay().plusNanos(nanos);
                    if (ti.type == 0x2B) {
                        r.u2();
                        v = v.atOffset(ZoneOffset.UTC).atZoneSameInstant(ZoneId.systemDefault()).toLocalDateTime();
                    }
                    return v;
                }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD: case 0x23: case 0x63: case 0x22: case 0xF1: {
                    byte[] b;
                    if (ti.type == 0x23 || ti.type == 0x63 || ti.type == 0x22) {
                        int len = r.i4();
                        b = len == -1 ? null : r.take(len);
                    } else if (ti.len == 0xFFFF) {
                        b = plp(r);
                    } else {
                        int len = r.u2();
                        b = len == 0xFFFF ? null : r.take(len);
                    }
                    if (b == null || ti.type == 0xA5 || ti.type == 0xAD || ti.type == 0x22) return b;
                    boolean unicode = ti.type == 0xE7 || ti.type == 0xEF || ti.type == 0x63 || ti.type == 0xF1;
                    return new String(b, unicode ? StandardCharsets.UTF_16LE : charset(ti.collation));
                }
                default: throw new IllegalStateException("parameter type 0x" + Integer.toHexString(ti.type));
            }
        }

        static BigDecimal money(In r, int len) {
            long v = len == 4 ? r.i4() : ((long) r.i4() << 32) | (r.i4() & 0xFFFFFFFFL);
            return BigDecimal.valueOf(v, 4);
        }

        /** datetime: days since 1900 + 1/300 s ticks (kept to the microsecond); smalldatetime: days + minutes. */
        static LocalDateTime datetime(In r, int len) {
            if (len == 4) return BASE1900.plusDays(r.u2()).atStartOfDay().plusMinutes(r.u2());
            int days = r.i4();
            long ticks = r.i4() & 0xFFFFFFFFL;
            return BASE1900.plusDays(days).atStartOfDay().plusNanos(Math.round(ticks * 10000.0 / 3) * 1000);
        }

        static long time(In r, int len, int scale) {
            long v = r.un(len);
            for (int i = scale; i < 9; i++) v *= 10;
            return v;
        }

        // ---- result sets

        static final int INT = 0, BIGINT = 1, SMALLINT = 2, TINYINT = 3, BIT = 4, FLOAT = 5, REAL = 6, DECIMAL = 7, STRING = 8,
                BINARY = 9, DATETIME = 10, DATETIME2 = 11, DATE = 12, TIME = 13, GUID = 14;

        static int kind(ResultSetMetaData m, int i) throws SQLException {
            String name = m.getColumnTypeName(i).toUpperCase(Locale.ROOT);
            switch (m.getColumnType(i)) {
                case Types.INTEGER: case Types.NULL: return INT;
                case Types.BIGINT: return BIGINT;
                case Types.SMALLINT: return SMALLINT;
                case Types.TINYINT: return TINYINT;
                case Types.BOOLEAN: case Types.BIT: return BIT;
                case Types.DOUBLE: case Types.FLOAT: return FLOAT;
                case Types.REAL: return REAL;
                case Types.DECIMAL: case Types.NUMERIC: return DECIMAL;
                case Types.BINARY: case Types.VARBINARY: case Types.LONGVARBINARY: case Types.BLOB: return name.equals("UUID") ? GUID : BINARY;
                case Types.TIMESTAMP: case Types.TIMESTAMP_WITH_TIMEZONE: return m.getScale(i) >= 7 ? DATETIME2 : DATETIME;
                case Types.DATE: return DATE;
                case Types.TIME: case Types.TIME_WITH_TIMEZONE: return TIME;
                default: return name.equals("UUID") ? GUID : STRING;
            }
        }

        static Object read(ResultSet r, int i, int kind, int type) throws SQLException {
            Object v;
            switch (kind) {
                case INT: v = r.getInt(i); break;
                case BIGINT: v = r.getLong(i); break;
                case SMALLINT: v = r.getShort(i); break;
                case TINYINT: v = r.getByte(i) & 0xFF; break;
                case BIT: v = r.getBoolean(i); break;
                case FLOAT: v = r.getDouble(i); break;
                case REAL: v = r.getFloat(i); break;
                case DECIMAL: v = r.getBigDecimal(i); break;
                case BINARY: v = r.getBytes(i); break;
                case DATETIME: case DATETIME2:
                    if (type == Types.TIMESTAMP_WITH_TIMEZONE) {
                        OffsetDateTime o = r.getObject(i, OffsetDateTime.class);
                        v = o == null ? null : o.atZoneSameInstant(ZoneId.systemDefault()).toLocalDateTime();
                    } else v = r.getObject(i, LocalDateTime.class);
                    break;
                case DATE: v = r.getObject(i, LocalDate.class); break;
                case TIME: v = r.getObject(i, LocalTime.class); break;
                case GUID: v = r.getObject(i, UUID.class); break;
                default: v = r.getString(i);
            }
            return r.wasNull() ? null : v;
        }

        /** Sends COLMETADATA and ROWs of a whole result set; NOT NULL columns go with the fixed-length types. */
        long rows(ResultSet r) throws SQLException {
            ResultSetMetaData m = r.getMetaData();
            int n = m.getColumnCount();
            int[] kind = new int[n], type = new int[n], prec = new int[n], scale = new int[n];
            boolean[] nullable = new boolean[n], max = new boolean[n];
            for (int i = 0; i < n; i++) {
                kind[i] = kind(m, i + 1);
                type[i] = m.getColumnType(i + 1);
                nullable[i] = m.isNullable(i + 1) != ResultSetMetaData.columnNoNulls;
                prec[i] = m.getPrecision(i + 1);
                scale[i] = m.getScale(i + 1);
                if (kind[i] == DECIMAL) {
                    // H2 widens scales (division, multiplication); keep what a .NET decimal can take
                    if (prec[i] > 38 || scale[i] > 12) scale[i] = Math.min(scale[i], Math.max(6, Math.min(12, 38 - (prec[i] - scale[i]))));
                    if (prec[i] > 1000) scale[i] = -1;
                    prec[i] = Math.min(38, Math.max(prec[i], scale[i] + 1));
                }
                if (kind[i] == STRING) max[i] = prec[i] <= 0 || prec[i] > 4000;
                if (kind[i] == BINARY) max[i] = prec[i] <= 0 || prec[i] > 8000;
            }
            List<Object[]> rows = new ArrayList<>();
            while (r.next()) {
                Object[] row = new Object[n];
                for (int i = 0; i < n; i++) row[i] = read(r, i + 1, kind[i], type[i]);
                rows.add(row);
            }
            for (int i = 0; i < n; i++) {
                if (kind[i] != DECIMAL || scale[i] >= 0) continue;
                // no declared scale (a user aggregate): the widest of the values, up to 12
                scale[i] = 0;
                for (Object[] row : rows) if (row[i] != null) scale[i] = Math.min(12, Math.max(scale[i], ((BigDecimal) row[i]).scale()));
            }
            for (Object[] row : rows) {
                for (int i = 0; i < n; i++) {
                    Object v = row[i];
                    if (v == null) nullable[i] = true;
                    else if (kind[i] == DECIMAL) {
                        BigDecimal d = ((BigDecimal) v).setScale(scale[i], RoundingMode.HALF_UP);
                        row[i] = d;
                        if (d.precision() > prec[i]) prec[i] = 38;
                    } else if (kind[i] == STRING && ((String) v).length() > 4000) max[i] = true;
                    else if (kind[i] == STRING && ((String) v).length() > prec[i]) prec[i] = ((String) v).length();
                    else if (kind[i] == BINARY && ((byte[]) v).length > 8000) max[i] = true;
                    else if (kind[i] == BINARY && ((byte[]) v).length > prec[i]) prec[i] = ((byte[]) v).length;
                }
            }
            out.b1(0x81);
            out.b2(n);
            for (int i = 0; i < n; i++) {
                out.b4(0);
                out.b2(nullable[i] ? 0x09 : 0x08);
                boolean nl = nullable[i];
                switch (kind[i]) {
                    case INT: if (nl) { out.b1(0x26); out.b1(4); } else out.b1(0x38); break;
                    case BIGINT: if (nl) { out.b1(0x26); out.b1(8); } else out.b1(0x7F); break;
                    case SMALLINT: if (nl) { out.b1(0x26); out.b1(2); } else out.b1(0x34); break;
                    case TINYINT: if (nl) { out.b1(0x26); out.b1(1); } else out.b1(0x30); break;
                    case BIT: if (nl) { out.b1(0x68); out.b1(1); } else out.b1(0x32); break;
                    case FLOAT: if (nl) { out.b1(0x6D); out.b1(8); } else out.b1(0x3E); break;
                    case REAL: if (nl) { out.b1(0x6D); out.b1(4); } else out.b1(0x3B); break;
                    case DATETIME: if (nl) { out.b1(0x6F); out.b1(8); } else out.b1(0x3D); break;
                    case DECIMAL: out.b1(0x6A); out.b1(17); out.b1(prec[i]); out.b1(scale[i]); break;
                    case STRING: out.b1(0xE7); out.b2(max[i] ? 0xFFFF : Math.max(2, prec[i] * 2)); out.bytes(COLLATION); break;
                    case BINARY: out.b1(0xA5); out.b2(max[i] ? 0xFFFF : Math.max(1, prec[i])); break;
                    case DATETIME2: out.b1(0x2A); out.b1(7); break;
                    case DATE: out.b1(0x28); break;
                    case TIME: out.b1(0x29); out.b1(7); break;
                    default: out.b1(0x24); out.b1(16);
                }
                out.bvar(m.getColumnLabel(i + 1));
            }
            for (Object[] row : rows) {
                out.b1(0xD1);
                for (int i = 0; i < n; i++) cell(row[i], kind[i], nullable[i], max[i]);
            }
            return rows.size();
        }

        void cell(Object v, int kind, boolean nl, boolean max) {
            switch (kind) {
                case INT: case BIGINT: case SMALLINT: case TINYINT: case BIT: case FLOAT: case REAL: case DATETIME: {
                    int size = kind == INT || kind == REAL ? 4 : kind == SMALLINT ? 2 : kind == TINYINT || kind == BIT ? 1 : 8;
                    if (nl) out.b1(v == null ? 0 : size);
                    if (v == null) return;
                    long bits;
                    if (kind == FLOAT) bits = Double.doubleToLongBits((Double) v);
                    else if (kind == REAL) bits = Float.floatToIntBits((Float) v);
                    else if (kind == BIT) bits = (Boolean) v ? 1 : 0;
                    else if (kind == DATETIME) {
                        LocalDateTime t = (LocalDateTime) v;
                        long days = ChronoUnit.DAYS.between(BASE1900, t.toLocalDate());
                        long ticks = (t.toLocalTime().toNanoOfDay() * 3 + 5_000_000) / 10_000_000;
                        if (ticks >= 300L * 86400) { days++; ticks = 0; }
                        bits = (days & 0xFFFFFFFFL) | (ticks << 32);
                    } else bits = ((Number) v).longValue();
                    for (int k = 0; k < size; k++) out.b1((int) (bits >> (8 * k)));
                    return;
                }
                case DECIMAL: {
                    if (v == null) { out.b1(0); return; }
                    BigDecimal d = (BigDecimal) v;
                    out.b1(17);
                    out.b1(d.signum() < 0 ? 0 : 1);
                    byte[] be = d.unscaledValue().abs().toByteArray();
                    for (int k = 0; k < 16; k++) out.b1(k < be.length ? be[be.length - 1 - k] : 0);
                    return;
                }
                case STRING: case BINARY: {
                    byte[] b = v == null ? null : kind == STRING ? ((String) v).getBytes(StandardCharsets.UTF_16LE) : (byte[]) v;
                    if (!max) {
                        out.b2(b == null ? 0xFFFF : b.length);
                        if (b != null) out.bytes(b);
                        return;
                    }
                    if (b == null) { out.b8(-1); return; }
                    out.b8(b.length);
                    if (b.length > 0) { out.b4(b.length); out.bytes(b); }
                    out.b4(0);
                    return;
                }
                case DATETIME2: case TIME: {
                    if (v == null) { out.b1(0); return; }
                    LocalTime t = v instanceof LocalDateTime ? ((LocalDateTime) v).toLocalTime() : (LocalTime) v;
                    out.b1(kind == TIME ? 5 : 8);
                    long units = t.toNanoOfDay() / 100;
                    for (int k = 0; k < 5; k++) out.b1((int) (units >> (8 * k)));
                    if (kind == DATETIME2) date(((LocalDateTime) v).toLocalDate());
                    return;
                }
                case DATE:
                    if (v == null) { out.b1(0); return; }
                    out.b1(3);
                    date((LocalDate) v);
                    return;
                default: {
                    if (v == null) { out.b1(0); return; }
                    UUID g = (UUID) v;
                    out.b1(16);
                    long hi = g.getMostSignificantBits(), lo = g.getLeastSignificantBits();
                    out.b4((int) (hi >>> 32));
                    out.b2((int) (hi >>> 16));
                    out.b2((int) hi);
                    for (int k = 7; k >= 0; k--) out.b1((int) (lo >>> (8 * k)));
                }
            }
        }

        void date(LocalDate d) {
            long days = ChronoUnit.DAYS.between(BASE1, d);
            for (int k = 0; k < 3; k++) out.b1((int) (days >> (8 * k)));
        }
    }
}
