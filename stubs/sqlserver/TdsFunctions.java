// Stand-in for Microsoft SQL Server: T-SQL functions H2 lacks, registered in each catalog with CREATE ALIAS.

import java.sql.*;
import java.time.*;
import java.time.format.DateTimeFormatter;
import java.time.format.TextStyle;
import java.time.temporal.*;
import java.util.Locale;
import java.math.BigDecimal;
import org.h2.api.AggregateFunction;
import org.h2.tools.SimpleResultSet;
import org.h2.value.Value;
import org.h2.value.ValueNull;

public final class TdsFunctions {
    static final String[][] ALIASES = {{"TDS_GETDATE", "getdate"}, {"TDS_DATEPART", "datepart"}, {"TDS_DATENAME", "datename"},
            {"TDS_STYLE", "style"}, {"TDS_PARSEDATE", "parseDate"}, {"TDS_DATABASES", "databases"}, {"DB_NAME", "dbName"},
            {"OBJECT_ID", "objectId"}, {"COL_LENGTH", "colLength"}, {"REVERSE", "reverse"}, {"EOMONTH", "eomonth"}, {"DATALENGTH", "datalength"},
            {"STUFF", "stuff"}};

    /** SUM typed as SQL Server types it: int for tinyint/smallint/int arguments (H2 widens those to bigint). */
    public static final class Sum implements AggregateFunction {
        Object sum;

        public int getType(int[] in) {
            int t = in[0];
            return t == Types.TINYINT || t == Types.SMALLINT || t == Types.INTEGER ? Types.INTEGER : t == Types.REAL || t == Types.FLOAT ? Types.DOUBLE : t;
        }

        public void add(Object v) throws SQLException {
            if (v == null) return;
            try {
                if (v instanceof Integer || v instanceof Short || v instanceof Byte)
                    sum = sum == null ? ((Number) v).intValue() : Math.addExact((Integer) sum, ((Number) v).intValue());
                else if (v instanceof Long) sum = sum == null ? (Long) v : Math.addExact((Long) sum, (Long) v);
                else if (v instanceof Double || v instanceof Float) sum = (sum == null ? 0 : (Double) sum) + ((Number) v).doubleValue();
                else {
                    BigDecimal d = v instanceof BigDecimal ? (BigDecimal) v : new BigDecimal(v.toString());
                    sum = sum == null ? d : ((BigDecimal) sum).add(d);
                }
            } catch (ArithmeticException e) {
                throw new SQLException("Arithmetic overflow error converting expression to data type int.", "22003");
            }
        }

        public Object getResult() { return sum; }
    }

    /** AVG typed as SQL Server types it: an int average of int arguments, decimal scale at least 6. */
    public static final class Avg implements AggregateFunction {
        final Sum sum = new Sum();
        long count;

        public int getType(int[] in) { return sum.getType(in); }

        public void add(Object v) throws SQLException {
            if (v == null) return;
            if (v instanceof Integer || v instanceof Short || v instanceof Byte) v = ((Number) v).longValue();
            sum.add(v);
            count++;
        }

        public Object getResult() {
            Object s = sum.sum;
            if (s == null) return null;
            if (s instanceof Long) return (int) ((Long) s / count);
            if (s instanceof Double) return (Double) s / count;
            BigDecimal d = (BigDecimal) s;
            return d.divide(BigDecimal.valueOf(count), Math.max(6, d.scale()), java.math.RoundingMode.HALF_UP);
        }
    }

    /** GETDATE(): datetime keeps 1/300 s, so stored values read back equal. */
    public static LocalDateTime getdate() {
        LocalDateTime now = LocalDateTime.now();
        long ticks = (now.toLocalTime().toNanoOfDay() * 3 + 5_000_000) / 10_000_000;
        return now.toLocalDate().atStartOfDay().plusNanos(Math.round(ticks * 10000.0 / 3) * 1000);
    }

    public static Integer datepart(String part, LocalDateTime d) {
        if (d == null) return null;
        switch (part.toLowerCase(Locale.ROOT)) {
            case "year": case "yy": case "yyyy": return d.getYear();
            case "quarter": case "qq": case "q": return (d.getMonthValue() + 2) / 3;
            case "month": case "mm": case "m": return d.getMonthValue();
            case "dayofyear": case "dy": case "y": return d.getDayOfYear();
            case "day": case "dd": case "d": return d.getDayOfMonth();
            case "week": case "wk": case "ww": {
                LocalDate jan1 = d.toLocalDate().withDayOfYear(1);
                int offset = jan1.getDayOfWeek().getValue() % 7;
                return (d.getDayOfYear() - 1 + offset) / 7 + 1;
            }
            case "weekday": case "dw": return d.getDayOfWeek().getValue() % 7 + 1;
            case "hour": case "hh": return d.getHour();
            case "minute": case "mi": case "n": return d.getMinute();
            case "second": case "ss": case "s": return d.getSecond();
            case "millisecond": case "ms": return d.getNano() / 1_000_000;
            case "microsecond": case "mcs": return d.getNano() / 1000;
            case "iso_week": case "isowk": case "isoww": return d.get(IsoFields.WEEK_OF_WEEK_BASED_YEAR);
            default: throw new IllegalArgumentException("DATEPART " + part);
        }
    }

    public static String datename(String part, LocalDateTime d) {
        if (d == null) return null;
        switch (part.toLowerCase(Locale.ROOT)) {
            case "month": case "mm": case "m": return d.getMonth().getDisplayName(TextStyle.FULL, Locale.ENGLISH);
            case "weekday": case "dw": return d.getDayOfWeek().getDisplayName(TextStyle.FULL, Locale.ENGLISH);
            default: return String.valueOf(datepart(part, d));
        }
    }

    static String pattern(int style) {
        boolean century = style >= 100 || style == 20 || style == 21 || style == 23;
        switch (style % 100) {
            case 1: return century ? "MM/dd/yyyy" : "MM/dd/yy";
            case 2: return century ? "yyyy.MM.dd" : "yy.MM.dd";
            case 3: return century ? "dd/MM/yyyy" : "dd/MM/yy";
            case 4: return century ? "dd.MM.yyyy" : "dd.MM.yy";
            case 5: return century ? "dd-MM-yyyy" : "dd-MM-yy";
            case 6: return century ? "dd MMM yyyy" : "dd MMM yy";
            case 8: return "HH:mm:ss";
            case 10: return century ? "MM-dd-yyyy" : "MM-dd-yy";
            case 11: return century ? "yyyy/MM/dd" : "yy/MM/dd";
            case 12: return century ? "yyyyMMdd" : "yyMMdd";
            case 20: return "yyyy-MM-dd HH:mm:ss";
            case 21: case 26: return style == 126 ? "yyyy-MM-dd'T'HH:mm:ss.SSS" : "yyyy-MM-dd HH:mm:ss.SSS";
            case 23: return "yyyy-MM-dd";
            default: return "yyyy-MM-dd HH:mm:ss";
        }
    }

    /** CONVERT(char type, date, style). */
    public static String style(LocalDateTime d, int style) {
        return d == null ? null : d.format(DateTimeFormatter.ofPattern(pattern(style), Locale.ENGLISH));
    }

    /** CONVERT(date type, text, style). */
    public static LocalDateTime parseDate(String s, int style) {
        if (s == null) return null;
        String p = pattern(style);
        DateTimeFormatter f = DateTimeFormatter.ofPattern(p, Locale.ENGLISH);
        return p.contains("HH") ? LocalDateTime.parse(s.trim(), f) : LocalDate.parse(s.trim(), f).atStartOfDay();
    }

    /** sys.databases / master.dbo.sysdatabases: master and the catalogs in the data folder. */
    public static ResultSet databases(Connection c) {
        SimpleResultSet r = new SimpleResultSet();
        r.addColumn("name", Types.VARCHAR, 128, 0);
        r.addColumn("database_id", Types.INTEGER, 10, 0);
        r.addColumn("dbid", Types.INTEGER, 10, 0);
        r.addColumn("state", Types.INTEGER, 10, 0);
        r.addColumn("state_desc", Types.VARCHAR, 60, 0);
        r.addColumn("is_read_only", Types.BOOLEAN, 1, 0);
        r.addColumn("create_date", Types.TIMESTAMP, 23, 3);
        r.addColumn("crdate", Types.TIMESTAMP, 23, 3);
        Timestamp start = new Timestamp(TdsServer.started);
        r.addRow("master", 1, 1, 0, "ONLINE", false, start, start);
        int id = 5;
        for (String name : TdsServer.catalogs()) {
            Timestamp created = new Timestamp(new java.io.File(TdsServer.dataDir, TdsServer.fileOf(name) + ".mv.db").lastModified());
            r.addRow(name, id, id, 0, "ONLINE", false, created, created);
            id++;
        }
        return r;
    }

    public static String dbName(Connection c) throws SQLException {
        String cat = c.getCatalog();
        return cat == null || cat.equalsIgnoreCase("master") ? "master" : TdsServer.catalogOf(cat);
    }

    static String last(String name) {
        String[] parts = name.split("\\.");
        return parts[parts.length - 1].replace("[", "").replace("]", "");
    }

    /** OBJECT_ID('[dbo].[Table]'): an id for a table, view or constraint of this catalog, else NULL. */
    public static Integer objectId(Connection c, String name) throws SQLException {
        if (name == null) return null;
        String n = last(name);
        try (PreparedStatement ps = c.prepareStatement("SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = ? AND TABLE_SCHEMA <> 'INFORMATION_SCHEMA'"
                + " UNION ALL SELECT 1 FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS WHERE CONSTRAINT_NAME = ?")) {
            ps.setString(1, n);
            ps.setString(2, n);
            try (ResultSet r = ps.executeQuery()) {
                return r.next() ? (n.toLowerCase(Locale.ROOT).hashCode() & 0x3FFFFFFF) + 1 : null;
            }
        }
    }

    public static Integer objectId(Connection c, String name, String type) throws SQLException { return objectId(c, name); }

    /** COL_LENGTH('table', 'column'): the column's size in bytes, NULL when there is no such column. */
    public static Integer colLength(Connection c, String table, String column) throws SQLException {
        try (PreparedStatement ps = c.prepareStatement("SELECT DATA_TYPE, CHARACTER_MAXIMUM_LENGTH FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = ? AND COLUMN_NAME = ?")) {
            ps.setString(1, last(table));
            ps.setString(2, column);
            try (ResultSet r = ps.executeQuery()) {
                if (!r.next()) return null;
                long len = r.getLong(2);
                return r.wasNull() ? 8 : len > 4000 ? -1 : (int) len * 2;
            }
        }
    }

    /** DATALENGTH: bytes of the value; text counts as nvarchar (two bytes a character), as the schema's columns are. */
    public static Integer datalength(Value v) {
        if (v == null || v == ValueNull.INSTANCE) return null;
        switch (v.getValueType()) {
            case Value.BINARY: case Value.VARBINARY: case Value.BLOB: return v.getBytesNoCopy().length;
            case Value.BOOLEAN: case Value.TINYINT: return 1;
            case Value.SMALLINT: return 2;
            case Value.INTEGER: case Value.REAL: return 4;
            case Value.BIGINT: case Value.DOUBLE: case Value.TIMESTAMP: return 8;
            case Value.NUMERIC: case Value.DECFLOAT: return 9;
            case Value.DATE: return 3;
            case Value.UUID: return 16;
            default: return v.getString().length() * 2;
        }
    }

    public static String reverse(String s) { return s == null ? null : new StringBuilder(s).reverse().toString(); }

    public static LocalDate eomonth(LocalDate d) { return d == null ? null : d.with(TemporalAdjusters.lastDayOfMonth()); }

    public static String stuff(String s, Integer start, Integer length, String insert) {
        if (s == null || start == null || length == null || start < 1 || start > s.length() + 1) return null;
        int from = start - 1, to = Math.min(s.length(), from + Math.max(0, length));
        return s.substring(0, from) + (insert == null ? "" : insert) + s.substring(to);
    }
}
