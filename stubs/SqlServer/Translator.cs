// Stand-in for Microsoft SQL Server, used because SQL Server can't be had here.
// Turns ScriptDom T-SQL syntax trees into SQLite SQL and infers the SQL Server type of each expression.
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

class Src { public string Exposed; public string Table; public List<Column> Cols; }
class Scope
{
    public Scope Parent; public List<Src> Srcs = new();
    public Src Find(string q)
    {
        foreach (var s in Srcs) if (Eq(s.Exposed, q)) return s;
        foreach (var s in Srcs) if (Eq(s.Table, q)) return s;
        return null;
    }
    public static bool Eq(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
}

class Translator
{
    readonly Ctx ctx; Engine Eng => ctx.Eng;
    public Dictionary<string, object> Binds = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, string> Rename; // exposed name -> sql alias (UPDATE ... FROM)
    public List<string> AssignVars; // SELECT @v = ...
    readonly Dictionary<TSqlFragment, string> derivedSql = new();
    public Translator(Ctx c) { ctx = c; }

    public static string Q(string id) => "\"" + id.Replace("\"", "\"\"") + "\"";
    static string Lit(string s) => "'" + s.Replace("'", "''") + "'";
    static Exception NS(string what) => new NotSupportedException("No soportado por el servidor sustituto: " + what);

    // ---------- names ----------
    public static string TableName(SchemaObjectName n)
    {
        string b = n.BaseIdentifier.Value, sch = n.SchemaIdentifier?.Value;
        // Any schema other than sys and INFORMATION_SCHEMA is dropped, as are database and server
        // parts. So dbo.T and other.T name the same table, which SQL Server keeps apart.
        if (sch != null && (Scope.Eq(sch, "sys") || Scope.Eq(sch, "INFORMATION_SCHEMA"))) return sch.ToLowerInvariant() == "sys" ? "sys_" + b.ToLowerInvariant() : "INFORMATION_SCHEMA_" + b.ToUpperInvariant();
        return b;
    }
    string Var(string name)
    {
        var v = ctx.GetVar(name);
        string p = "@" + name.TrimStart('@').ToLowerInvariant();
        Binds[p] = v.Value ?? DBNull.Value;
        return p;
    }
    string BindValue(object v)
    {
        string p = "@__b" + Binds.Count;
        Binds[p] = v ?? DBNull.Value;
        return p;
    }

    // ---------- queries ----------
    public string Select(SelectStatement ss, out List<Column> cols)
    {
        var sb = new StringBuilder();
        if (ss.WithCtesAndXmlNamespaces?.CommonTableExpressions.Count > 0)
        {
            sb.Append("WITH ");
            bool first = true;
            foreach (var cte in ss.WithCtesAndXmlNamespaces.CommonTableExpressions)
            {
                if (!first) sb.Append(", "); first = false;
                string qs = Query(cte.QueryExpression, null, out var cc);
                if (cte.Columns.Count > 0) for (int i = 0; i < cte.Columns.Count && i < cc.Count; i++) cc[i] = new Column(cte.Columns[i].Value, cc[i].Type);
                ctx.Ctes[cte.ExpressionName.Value] = cc;
                sb.Append(Q(cte.ExpressionName.Value));
                if (cte.Columns.Count > 0) sb.Append("(" + string.Join(", ", cte.Columns.Select(c => Q(c.Value))) + ")");
                sb.Append(" AS (" + qs + ")");
            }
            sb.Append(' ');
        }
        sb.Append(Query(ss.QueryExpression, null, out cols, true));
        return sb.ToString();
    }

    public string Query(QueryExpression q, Scope parent, out List<Column> cols, bool top = false)
    {
        string r;
        switch (q)
        {
            case QuerySpecification qs: r = Spec(qs, parent, out cols, top); break;
            case QueryParenthesisExpression qp: r = Query(qp.QueryExpression, parent, out cols); r = "SELECT * FROM (" + r + ")"; break;
            case BinaryQueryExpression bq:
                {
                    string a = Member(bq.FirstQueryExpression, parent, out cols), b = Member(bq.SecondQueryExpression, parent, out var c2);
                    if (cols != null && c2 != null) for (int i = 0; i < cols.Count && i < c2.Count; i++) if (cols[i].Type == null || (c2[i].Type != null && c2[i].Type.Rank > cols[i].Type.Rank)) cols[i] = new Column(cols[i].Name, c2[i].Type);
                    string op = bq.BinaryQueryExpressionType switch { BinaryQueryExpressionType.Union => bq.All ? "UNION ALL" : "UNION", BinaryQueryExpressionType.Except => "EXCEPT", _ => "INTERSECT" };
                    r = a + " " + op + " " + b;
                    break;
                }
            default: throw NS(q.GetType().Name);
        }
        if (q is not QuerySpecification)
        {
            if (q.OrderByClause != null)
                r += " ORDER BY " + string.Join(", ", q.OrderByClause.OrderByElements.Select(o =>
                    (o.Expression is ColumnReferenceExpression cr && cr.MultiPartIdentifier != null ? Q(cr.MultiPartIdentifier.Identifiers[^1].Value) : Expr(o.Expression, new Scope { Parent = parent }))
                    + (o.SortOrder == SortOrder.Descending ? " DESC" : "")));
            r += Offset(q.OffsetClause, null, parent);
        }
        return r;
    }
    string Member(QueryExpression q, Scope parent, out List<Column> cols)
    {
        string s = Query(q, parent, out cols);
        if (q is QuerySpecification qs && (qs.TopRowFilter != null || qs.OrderByClause != null)) s = "SELECT * FROM (" + s + ")";
        if (q is QueryParenthesisExpression) s = "SELECT * FROM (" + Query(((QueryParenthesisExpression)q).QueryExpression, parent, out cols) + ")";
        return s;
    }
    string Offset(OffsetClause oc, TopRowFilter top, Scope s)
    {
        if (oc != null) return " LIMIT " + (oc.FetchExpression != null ? Expr(oc.FetchExpression, s) : "-1") + " OFFSET " + Expr(oc.OffsetExpression, s);
        // Here TOP ... PERCENT applies no limit at all, and WITH TIES is ignored, giving exactly n
        // rows. SQL Server returns that share of the rows, or adds the rows tied with the last
        // one.
        if (top != null) { if (top.Percent) return ""; return " LIMIT " + Expr(top.Expression, s); }
        return "";
    }

    public Scope BuildScope(IList<TableReference> refs, Scope parent)
    {
        var sc = new Scope { Parent = parent };
        if (refs != null) foreach (var t in refs) Collect(t, sc);
        return sc;
    }
    void Collect(TableReference t, Scope sc)
    {
        switch (t)
        {
            case NamedTableReference n:
                {
                    string tn = TableName(n.SchemaObject);
                    List<Column> cols = ctx.Ctes.TryGetValue(tn, out var cc) ? cc : Eng.GetTable(tn)?.Cols.Select(c => new Column(c.Name, c.Type)).ToList();
                    sc.Srcs.Add(new Src { Exposed = n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value, Table = tn, Cols = cols });
                    break;
                }
            case QualifiedJoin j: Collect(j.FirstTableReference, sc); Collect(j.SecondTableReference, sc); break;
            case UnqualifiedJoin u: Collect(u.FirstTableReference, sc); Collect(u.SecondTableReference, sc); break;
            case JoinParenthesisTableReference p: Collect(p.Join, sc); break;
            case QueryDerivedTable d:
                {
                    string s = Query(d.QueryExpression, sc.Parent, out var cols);
                    if (d.Columns.Count > 0 && cols != null) for (int i = 0; i < d.Columns.Count && i < cols.Count; i++) cols[i] = new Column(d.Columns[i].Value, cols[i].Type);
                    derivedSql[d] = s;
                    sc.Srcs.Add(new Src { Exposed = d.Alias?.Value, Cols = cols });
                    break;
                }
            default: throw NS(t.GetType().Name);
        }
    }
    public string TableRef(TableReference t, Scope sc)
    {
        switch (t)
        {
            case NamedTableReference n:
                {
                    string tn = TableName(n.SchemaObject), exposed = n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value;
                    if (Rename != null && Rename.TryGetValue(exposed, out var ra)) return Q(tn) + " AS " + Q(ra);
                    return Q(tn) + (n.Alias != null ? " AS " + Q(n.Alias.Value) : !Scope.Eq(tn, exposed) ? " AS " + Q(exposed) : "");
                }
            case QualifiedJoin j:
                {
                    string jt = j.QualifiedJoinType switch { QualifiedJoinType.Inner => " INNER JOIN ", QualifiedJoinType.LeftOuter => " LEFT JOIN ", QualifiedJoinType.RightOuter => " RIGHT JOIN ", _ => " FULL OUTER JOIN " };
                    return TableRef(j.FirstTableReference, sc) + jt + TableRef(j.SecondTableReference, sc) + " ON " + Bool(j.SearchCondition, sc);
                }
            case UnqualifiedJoin u:
                // CROSS APPLY and OUTER APPLY fail here, though SQL Server supports both.
                if (u.UnqualifiedJoinType != UnqualifiedJoinType.CrossJoin) throw NS("APPLY");
                return TableRef(u.FirstTableReference, sc) + " CROSS JOIN " + TableRef(u.SecondTableReference, sc);
            case JoinParenthesisTableReference p: return "(" + TableRef(p.Join, sc) + ")";
            case QueryDerivedTable d:
                {
                    string s = derivedSql.TryGetValue(d, out var x) ? x : Query(d.QueryExpression, sc.Parent, out _);
                    return "(" + s + ")" + (d.Alias != null ? " AS " + Q(d.Alias.Value) : "");
                }
        }
        throw NS(t.GetType().Name);
    }

    string Spec(QuerySpecification qs, Scope parent, out List<Column> cols, bool top = false)
    {
        var sc = BuildScope(qs.FromClause?.TableReferences, parent);
        var sb = new StringBuilder("SELECT ");
        if (qs.UniqueRowFilter == UniqueRowFilter.Distinct) sb.Append("DISTINCT ");
        cols = new List<Column>();
        var items = new List<string>();
        foreach (var el in qs.SelectElements)
        {
            switch (el)
            {
                case SelectScalarExpression se:
                    {
                        string name = se.ColumnName?.Value ?? (se.Expression is ColumnReferenceExpression cr && cr.MultiPartIdentifier != null ? cr.MultiPartIdentifier.Identifiers[^1].Value : "");
                        string e = Expr(se.Expression, sc);
                        items.Add(name != "" ? e + " AS " + Q(name) : e);
                        cols?.Add(new Column(name, TypeOf(se.Expression, sc)));
                        break;
                    }
                case SelectStarExpression st:
                    {
                        if (st.Qualifier != null)
                        {
                            string qn = st.Qualifier.Identifiers[^1].Value;
                            var src = sc.Find(qn);
                            if (src?.Cols == null) cols = null; else cols?.AddRange(src.Cols);
                            string qa = Rename != null && Rename.TryGetValue(qn, out var ra) ? ra : qn;
                            items.Add(Q(qa) + ".*");
                        }
                        else
                        {
                            foreach (var s in sc.Srcs) if (s.Cols == null) cols = null; else cols?.AddRange(s.Cols);
                            items.Add("*");
                        }
                        break;
                    }
                case SelectSetVariable sv:
                    if (!top) throw NS("asignación de variables en subconsulta");
                    AssignVars ??= new List<string>();
                    AssignVars.Add(sv.Variable.Name);
                    var vt = ctx.GetVar(sv.Variable.Name);
                    string ve = Expr(sv.Expression, sc);
                    // Compound assignments such as SELECT @v += ... fail here, though SQL Server
                    // accepts them.
                    if (sv.AssignmentKind != AssignmentKind.Equals) throw NS("SELECT @v += ...");
                    items.Add(ve);
                    cols?.Add(new Column("", TypeOf(sv.Expression, sc)));
                    break;
                default: throw NS(el.GetType().Name);
            }
        }
        sb.Append(string.Join(", ", items));
        if (qs.FromClause != null) sb.Append(" FROM " + string.Join(", ", qs.FromClause.TableReferences.Select(t => TableRef(t, sc))));
        if (qs.WhereClause?.SearchCondition != null) sb.Append(" WHERE " + Bool(qs.WhereClause.SearchCondition, sc));
        // ROLLUP, CUBE and GROUPING SETS fail here, though SQL Server supports them.
        if (qs.GroupByClause != null)
            sb.Append(" GROUP BY " + string.Join(", ", qs.GroupByClause.GroupingSpecifications.Select(g => g is ExpressionGroupingSpecification eg ? Expr(eg.Expression, sc) : throw NS("GROUP BY " + g.GetType().Name))));
        if (qs.HavingClause != null) sb.Append(" HAVING " + Bool(qs.HavingClause.SearchCondition, sc));
        if (qs.OrderByClause != null)
            { var cl = cols; sb.Append(" ORDER BY " + string.Join(", ", qs.OrderByClause.OrderByElements.Select(o => OrderItem(o, sc, cl)))); }
        sb.Append(Offset(qs.OffsetClause, qs.TopRowFilter, sc));
        return sb.ToString();
    }
    string OrderItem(ExpressionWithSortOrder o, Scope sc, List<Column> cols)
    {
        string e;
        if (o.Expression is ColumnReferenceExpression cr && cr.MultiPartIdentifier?.Identifiers.Count == 1 && cols != null
            && cols.Any(c => Scope.Eq(c.Name, cr.MultiPartIdentifier.Identifiers[0].Value)) )
            e = Q(cr.MultiPartIdentifier.Identifiers[0].Value);
        else
        {
            e = Expr(o.Expression, sc);
            if (o.Expression is not ColumnReferenceExpression && !(o.Expression is PrimaryExpression pe && pe.Collation != null) && (TypeOf(o.Expression, sc)?.IsString ?? false)) e += " COLLATE CI";
        }
        return e + (o.SortOrder == SortOrder.Descending ? " DESC" : "");
    }

    // ---------- boolean ----------
    public string Bool(BooleanExpression b, Scope s)
    {
        switch (b)
        {
            case BooleanBinaryExpression bb: return "(" + Bool(bb.FirstExpression, s) + (bb.BinaryExpressionType == BooleanBinaryExpressionType.And ? " AND " : " OR ") + Bool(bb.SecondExpression, s) + ")";
            case BooleanNotExpression n: return "NOT (" + Bool(n.Expression, s) + ")";
            case BooleanParenthesisExpression p: return "(" + Bool(p.Expression, s) + ")";
            case BooleanIsNullExpression isn: return "(" + Expr(isn.Expression, s) + (isn.IsNot ? " IS NOT NULL)" : " IS NULL)");
            case BooleanComparisonExpression c:
                {
                    string op = c.ComparisonType switch
                    {
                        BooleanComparisonType.Equals => "=", BooleanComparisonType.GreaterThan => ">", BooleanComparisonType.LessThan => "<",
                        BooleanComparisonType.GreaterThanOrEqualTo => ">=", BooleanComparisonType.LessThanOrEqualTo => "<=",
                        BooleanComparisonType.NotEqualToBrackets or BooleanComparisonType.NotEqualToExclamation => "<>",
                        BooleanComparisonType.NotLessThan => ">=", BooleanComparisonType.NotGreaterThan => "<=", _ => throw NS("operador " + c.ComparisonType)
                    };
                    var (l, r) = Pair(c.FirstExpression, c.SecondExpression, s);
                    return "(" + l + " " + op + " " + r + Coll(c.FirstExpression, c.SecondExpression) + ")";
                }
            case LikePredicate lp:
                {
                    string r = Expr(lp.FirstExpression, s) + (lp.NotDefined ? " NOT LIKE " : " LIKE ") + Expr(lp.SecondExpression, s);
                    if (lp.EscapeExpression != null) r += " ESCAPE " + Expr(lp.EscapeExpression, s);
                    if (HasCs(lp.FirstExpression) || HasCs(lp.SecondExpression)) r = "(" + r + " AND " + Expr(lp.FirstExpression, s) + " GLOB " + GlobOf(lp.SecondExpression, s) + ")";
                    return "(" + r + ")";
                }
            case InPredicate ip:
                {
                    string l = Expr(ip.Expression, s);
                    string r;
                    if (ip.Subquery != null) r = "(" + Query(ip.Subquery.QueryExpression, s, out _) + ")";
                    else
                    {
                        var lt = TypeOf(ip.Expression, s);
                        r = "(" + string.Join(", ", ip.Values.Select(v => Coerce(v, lt, s))) + ")";
                    }
                    return "(" + l + Coll(ip.Expression, null) + (ip.NotDefined ? " NOT IN " : " IN ") + r + ")";
                }
            case BooleanTernaryExpression t:
                {
                    var lt = TypeOf(t.FirstExpression, s);
                    string a = Expr(t.FirstExpression, s), x = Coerce(t.SecondExpression, lt, s), y = Coerce(t.ThirdExpression, lt, s);
                    return "(" + a + Coll(t.FirstExpression, null) + (t.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? " NOT BETWEEN " : " BETWEEN ") + x + " AND " + y + ")";
                }
            case ExistsPredicate ex: return "EXISTS (" + Query(ex.Subquery.QueryExpression, s, out _) + ")";
        }
        throw NS(b.GetType().Name);
    }
    static bool HasCs(ScalarExpression e) => e is PrimaryExpression p && p.Collation != null && p.Collation.Value.ToUpperInvariant().Contains("_CS");
    string GlobOf(ScalarExpression e, Scope s) => "replace(replace(" + Expr(e, s) + ", '%', '*'), '_', '?')";
    static string Coll(ScalarExpression a, ScalarExpression b)
    {
        if ((a is PrimaryExpression pa && pa.Collation != null) || (b is PrimaryExpression pb && pb.Collation != null)) return "";
        return " COLLATE CI";
    }

    // Both sides of a comparison, converting strings to dates or numbers as SQL Server would.
    (string, string) Pair(ScalarExpression a, ScalarExpression b, Scope s)
    {
        var ta = TypeOf(a, s); var tb = TypeOf(b, s);
        return (Coerce(a, tb, s, ta), Coerce(b, ta, s, tb));
    }
    // Translates e, converting it towards 'other' type when e is a string.
    string Coerce(ScalarExpression e, SqlType other, Scope s, SqlType self = null)
    {
        string x = Expr(e, s);
        self ??= TypeOf(e, s);
        if (other == null || self == null || !self.IsString) return x;
        if (other.IsDate) return (other.Name is "datetime" or "smalldatetime" ? "ts_todate(" : "ts_todate2(") + x + ")";
        if (other.IsNumeric) return "ts_tonum(" + x + ")";
        return x;
    }
    // Value converted to a target column type (INSERT/UPDATE).
    public string ToColumn(ScalarExpression e, SqlType target, Scope s)
    {
        string x = Expr(e, s);
        var t = TypeOf(e, s);
        if (target != null && target.Name == "date" && e is not NullLiteral) return "ts_dateonly(" + x + ")";
        if (target == null || t == null) return target != null && target.IsDate && t == null && e is not NullLiteral ? "ts_todate(" + x + ")" : x;
        if (target.IsDate && !t.IsDate) return (target.Name is "datetime" or "smalldatetime" ? "ts_todate(" : "ts_todate2(") + x + ")";
        if (target.IsBit && !t.IsBit) return "ts_tobit(" + x + ")";
        if ((target.IsInt || target.IsDecimal || target.IsFloat) && t.IsString) return "ts_tonum(" + x + ")";
        if (target.IsString && t.IsDate) return "ts_convert('NVARCHAR(30)', " + x + ", NULL, '" + t.Decl() + "')";
        return x;
    }

    // ---------- scalar ----------
    public string Expr(ScalarExpression e, Scope s)
    {
        string r = ExprCore(e, s);
        // Only case sensitivity is taken from a COLLATE name: a name containing _CS or ending in
        // _BIN is case-sensitive. The accent, width and code page rules that SQL Server also takes
        // from the collation are not applied.
        if (e is PrimaryExpression pe && pe.Collation != null) r = "(" + r + ") COLLATE " + (pe.Collation.Value.ToUpperInvariant().Contains("_CS") || pe.Collation.Value.ToUpperInvariant().EndsWith("_BIN") ? "CS" : "CI");
        return r;
    }
    string Args(IList<ScalarExpression> ps, Scope s) => string.Join(", ", ps.Select(p => Expr(p, s)));

    string ExprCore(ScalarExpression e, Scope s)
    {
        switch (e)
        {
            case ColumnReferenceExpression c:
                {
                    if (c.ColumnType == ColumnType.Wildcard) return "*";
                    var ids = c.MultiPartIdentifier.Identifiers;
                    string col = Q(ids[^1].Value);
                    if (ids.Count >= 2)
                    {
                        string q = ids[^2].Value;
                        if (Rename != null && Rename.TryGetValue(q, out var ra)) q = ra;
                        else
                        {   // a qualifier that names the table of an aliased source: use the alias
                            for (var sc = s; sc != null; sc = sc.Parent) { var src = sc.Find(q); if (src != null) { if (src.Exposed != null) q = src.Exposed; break; } }
                        }
                        return Q(q) + "." + col;
                    }
                    return col;
                }
            case StringLiteral sl: return Lit(sl.Value);
            case IntegerLiteral il: return il.Value;
            case NumericLiteral nl: return nl.Value;
            case RealLiteral rl: return rl.Value;
            case MoneyLiteral ml: return ml.Value.TrimStart('$');
            case NullLiteral: return "NULL";
            case BinaryLiteral bl: return "X'" + (bl.Value.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? bl.Value[2..] : bl.Value) + "'";
            case DefaultLiteral: return "NULL";
            case VariableReference v: return Var(v.Name);
            case GlobalVariableExpression g:
                // Here @@ERROR is always 0, @@SPID always 51, @@FETCH_STATUS always -1 and
                // @@VERSION a fixed string. @@ROWCOUNT is read from the session when the statement
                // is translated. SQL Server returns the live values.
                return g.Name.ToUpperInvariant() switch
                {
                    "@@IDENTITY" => BindValue(ctx.Ses.ScopeIdentity), "@@ROWCOUNT" => ctx.Ses.RowCount.ToString(), "@@ERROR" => "0",
                    "@@TRANCOUNT" => (ctx.Ses.TranCount + ctx.Ses.SqlTran).ToString(), "@@SPID" => "51", "@@VERSION" => "'Microsoft SQL Server (servidor sustituto)'",
                    "@@SERVERNAME" => "'STANDIN'", "@@FETCH_STATUS" => "-1", _ => throw NS(g.Name)
                };
            case ParenthesisExpression p: return "(" + Expr(p.Expression, s) + ")";
            case UnaryExpression u:
                return u.UnaryExpressionType switch { UnaryExpressionType.Negative => "(-" + Expr(u.Expression, s) + ")", UnaryExpressionType.Positive => Expr(u.Expression, s), _ => "(~" + Expr(u.Expression, s) + ")" };
            case BinaryExpression b:
                {
                    var ta = TypeOf(b.FirstExpression, s); var tb = TypeOf(b.SecondExpression, s);
                    string x = Expr(b.FirstExpression, s), y = Expr(b.SecondExpression, s);
                    switch (b.BinaryExpressionType)
                    {
                        case BinaryExpressionType.Add:
                            if ((ta?.IsString ?? false) && (tb?.IsString ?? false)) return "(" + x + " || " + y + ")";
                            if (ta != null && tb != null && ta.IsDate && tb.IsNumeric) return "ts_dateadd('day', " + y + ", " + x + ")";
                            if (ta != null && tb != null && tb.IsDate && ta.IsNumeric) return "ts_dateadd('day', " + x + ", " + y + ")";
                            if ((ta?.IsString ?? false) && b.SecondExpression is NullLiteral || (tb?.IsString ?? false) && b.FirstExpression is NullLiteral) return "NULL";
                            if (ta != null && tb != null && !ta.IsString && !tb.IsString) return "(" + x + " + " + y + ")";
                            return "ts_add(" + x + ", " + y + ")";
                        case BinaryExpressionType.Subtract:
                            if (ta != null && tb != null && ta.IsDate && tb.IsNumeric) return "ts_dateadd('day', -(" + y + "), " + x + ")";
                            return "(" + x + " - " + y + ")";
                        case BinaryExpressionType.Multiply: return "(" + x + " * " + y + ")";
                        case BinaryExpressionType.Divide:
                            // When either side is decimal or float the division runs in floating
                            // point, so decimal results can differ in the last digits from SQL
                            // Server's exact decimal division. Two integers still divide with
                            // truncation, as in SQL Server.
                            if ((ta != null && (ta.IsDecimal || ta.IsFloat)) || (tb != null && (tb.IsDecimal || tb.IsFloat))) return "(CAST(" + x + " AS REAL) / " + y + ")";
                            return "(" + x + " / " + y + ")";
                        case BinaryExpressionType.Modulo: return "(" + x + " % " + y + ")";
                        case BinaryExpressionType.BitwiseAnd: return "(" + x + " & " + y + ")";
                        case BinaryExpressionType.BitwiseOr: return "(" + x + " | " + y + ")";
                        default: return "((" + x + " | " + y + ") - (" + x + " & " + y + "))";
                    }
                }
            case ScalarSubquery sq: return "(" + Query(sq.QueryExpression, s, out _) + ")";
            case CastCall cc: return ConvertSql(cc.DataType, cc.Parameter, null, s);
            case ConvertCall cv: return ConvertSql(cv.DataType, cv.Parameter, cv.Style, s);
            case TryCastCall tc: return ConvertSql(tc.DataType, tc.Parameter, null, s);
            case TryConvertCall tcv: return ConvertSql(tcv.DataType, tcv.Parameter, tcv.Style, s);
            case SearchedCaseExpression sc:
                return "CASE " + string.Join(" ", sc.WhenClauses.Select(w => "WHEN " + Bool(w.WhenExpression, s) + " THEN " + Expr(w.ThenExpression, s)))
                    + (sc.ElseExpression != null ? " ELSE " + Expr(sc.ElseExpression, s) : "") + " END";
            case SimpleCaseExpression sce:
                {
                    var it = TypeOf(sce.InputExpression, s);
                    return "CASE " + Expr(sce.InputExpression, s) + " COLLATE CI " + string.Join(" ", sce.WhenClauses.Select(w => "WHEN " + Coerce(w.WhenExpression, it, s) + " THEN " + Expr(w.ThenExpression, s)))
                        + (sce.ElseExpression != null ? " ELSE " + Expr(sce.ElseExpression, s) : "") + " END";
                }
            case IIfCall ii: return "CASE WHEN " + Bool(ii.Predicate, s) + " THEN " + Expr(ii.ThenExpression, s) + " ELSE " + Expr(ii.ElseExpression, s) + " END";
            case CoalesceExpression ce: return "coalesce(" + Args(ce.Expressions, s) + ")";
            case NullIfExpression ni: { var (l, r) = Pair(ni.FirstExpression, ni.SecondExpression, s); return "nullif(" + l + ", " + r + ")"; }
            case LeftFunctionCall lf: return "ts_left(" + Args(lf.Parameters, s) + ")";
            case RightFunctionCall rf: return "ts_right(" + Args(rf.Parameters, s) + ")";
            case ParameterlessCall pc:
                // CURRENT_USER, SESSION_USER, SYSTEM_USER and USER all give 'dbo' here, whatever
                // the login. SQL Server returns the real names.
                return pc.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp ? "ts_now()" : "'dbo'";
            case FunctionCall f: return Func(f, s);
        }
        throw NS(e.GetType().Name);
    }

    public static SqlType TypeOfRef(DataTypeReference d)
    {
        if (d is SqlDataTypeReference sd)
        {
            string n = sd.SqlDataTypeOption.ToString().ToLowerInvariant();
            int a = 0, b = 0;
            if (sd.Parameters.Count > 0) a = sd.Parameters[0] is MaxLiteral ? -1 : int.Parse(sd.Parameters[0].Value);
            if (sd.Parameters.Count > 1) b = int.Parse(sd.Parameters[1].Value);
            if (n is "decimal" or "numeric") return SqlType.Of(n, 0, a == 0 ? 18 : a, b);
            if (n is "varchar" or "nvarchar" or "char" or "nchar" or "varbinary" or "binary" && a == 0) a = n.Contains("var") ? 1 : 1;
            if (n is "float" && a > 0 && a <= 24) n = "real";
            return SqlType.Of(n, a);
        }
        if (d is UserDataTypeReference ud) return SqlType.Of(ud.Name.BaseIdentifier.Value);
        throw NS("tipo " + d.GetType().Name);
    }
    string ConvertSql(DataTypeReference dt, ScalarExpression p, ScalarExpression style, Scope s)
    {
        var t = TypeOfRef(dt);
        if ((t.IsString || t.Name is "varbinary" or "binary") && dt is SqlDataTypeReference sd && sd.Parameters.Count == 0) t.Len = 30;
        var st = TypeOf(p, s);
        return "ts_convert('" + t.Decl() + "', " + Expr(p, s) + ", " + (style != null ? Expr(style, s) : "NULL") + ", " + (st != null ? "'" + st.Decl() + "'" : "NULL") + ")";
    }
    static string PartName(ScalarExpression e) => e switch
    {
        ColumnReferenceExpression c => c.MultiPartIdentifier.Identifiers[^1].Value,
        StringLiteral sl => sl.Value, _ => e.ScriptTokenStream[e.FirstTokenIndex].Text
    };

    string Func(FunctionCall f, Scope s)
    {
        string n = f.FunctionName.Value.ToUpperInvariant();
        var ps = f.Parameters;
        if (f.CallTarget != null) throw NS("función " + n);
        string A(int i) => Expr(ps[i], s);
        string over = "";
        if (f.OverClause != null)
        {
            var parts = new List<string>();
            if (f.OverClause.Partitions.Count > 0) parts.Add("PARTITION BY " + Args(f.OverClause.Partitions, s));
            if (f.OverClause.OrderByClause != null) parts.Add("ORDER BY " + string.Join(", ", f.OverClause.OrderByClause.OrderByElements.Select(o => Expr(o.Expression, s) + (o.SortOrder == SortOrder.Descending ? " DESC" : ""))));
            over = " OVER (" + string.Join(" ", parts) + ")";
        }
        switch (n)
        {
            case "GETDATE": case "SYSDATETIME": case "CURRENT_TIMESTAMP": return "ts_now()";
            case "GETUTCDATE": case "SYSUTCDATETIME": return "ts_utcnow()";
            case "YEAR": case "MONTH": case "DAY": return "ts_datepart('" + n.ToLowerInvariant() + "', " + A(0) + ")";
            case "DATEPART": return "ts_datepart('" + PartName(ps[0]) + "', " + A(1) + ")";
            case "DATENAME": return "ts_datename('" + PartName(ps[0]) + "', " + A(1) + ")";
            case "DATEADD": return "ts_dateadd('" + PartName(ps[0]) + "', " + A(1) + ", " + DateArg(ps[2], s) + ")";
            case "DATEDIFF": return "ts_datediff('" + PartName(ps[0]) + "', " + DateArg(ps[1], s) + ", " + DateArg(ps[2], s) + ")";
            case "EOMONTH": return "ts_eomonth(" + DateArg(ps[0], s) + ")";
            case "ISNULL":
                {
                    var t0 = TypeOf(ps[0], s);
                    return "ifnull(" + A(0) + ", " + (t0 != null ? ToColumn(ps[1], t0, s) : A(1)) + ")";
                }
            case "LEN": return "ts_len(" + A(0) + ")";
            // This counts bytes in SQLite's text encoding. SQL Server counts two bytes per
            // nvarchar character, so DATALENGTH(N'abc') is 6 there.
            case "DATALENGTH": return "length(CAST(" + A(0) + " AS BLOB))";
            case "LTRIM": return "ltrim(" + A(0) + ", ' ')";
            case "RTRIM": return "rtrim(" + A(0) + ", ' ')";
            case "TRIM": return "trim(" + A(0) + ", ' ')";
            case "SUBSTRING": return "ts_substring(" + Args(ps, s) + ")";
            case "UPPER": return "ts_upper(" + A(0) + ")";
            case "LOWER": return "ts_lower(" + A(0) + ")";
            case "REPLACE": return "ts_replace(" + Args(ps, s) + ")";
            case "CHARINDEX": return "ts_charindex(" + A(0) + ", " + A(1) + ", " + (ps.Count > 2 ? A(2) : "NULL") + ")";
            case "SPACE": return "ts_space(" + A(0) + ")";
            case "REPLICATE": return "ts_replicate(" + A(0) + ", " + A(1) + ")";
            case "STR": return "ts_str(" + A(0) + ", " + (ps.Count > 1 ? A(1) : "NULL") + ", " + (ps.Count > 2 ? A(2) : "NULL") + ")";
            case "ROUND": return "ts_round(" + A(0) + ", " + A(1) + ")";
            case "FLOOR": return "ts_floor(" + A(0) + ")";
            case "CEILING": return "ts_ceiling(" + A(0) + ")";
            case "NEWID": return "ts_newid()";
            case "ISNUMERIC": return "ts_isnumeric(" + A(0) + ")";
            case "ISDATE": return "ts_isdate(" + A(0) + ")";
            case "FORMAT": return "ts_format(" + A(0) + ", " + A(1) + ")";
            case "CONCAT": return "ts_concat(" + Args(ps, s) + ")";
            // SQLite's char() takes a Unicode code point. So CHAR(n) above 127 can differ from SQL
            // Server, which maps it through the collation's code page.
            case "CHAR": case "NCHAR": return "char(" + A(0) + ")";
            // The result is the Unicode code point of the first character. SQL Server's ASCII uses
            // the collation's code page, so non-ASCII characters can give other numbers.
            case "ASCII": case "UNICODE": return "unicode(" + A(0) + ")";
            case "REVERSE": return "ts_reverse(" + A(0) + ")";
            case "SCOPE_IDENTITY": case "IDENT_CURRENT": return BindValue(n == "SCOPE_IDENTITY" ? ctx.ScopeIdentity : Eng.IdentCurrent(((StringLiteral)ps[0]).Value));
            case "OBJECT_ID":
                {
                    string nm = ps[0] is StringLiteral sl ? sl.Value : throw NS("OBJECT_ID");
                    // This matches the last name part alone, case-insensitively. The schema and
                    // any object type argument, which SQL Server checks, are ignored.
                    nm = nm.Split('.')[^1].Trim('[', ']');
                    return "(SELECT object_id FROM __tables WHERE name = " + Lit(nm) + " COLLATE CI)";
                }
            // Any argument is ignored, so DB_NAME(id) gives the current database, unlike SQL
            // Server.
            case "DB_NAME": return Lit(ctx.Ses.Database ?? "ZalveNo");
            case "USER_NAME": case "SUSER_NAME": case "SUSER_SNAME": case "CURRENT_USER": case "SYSTEM_USER": return "'dbo'";
            case "HOST_NAME": case "APP_NAME": return "'STANDIN'";
            case "ERROR_MESSAGE": return BindValue(ctx.LastError ?? (object)DBNull.Value);
            // Always 50000 here, instead of SQL Server's number for the error actually raised.
            case "ERROR_NUMBER": return "50000";
            // Gives only 1 or 0, never the -1 SQL Server returns for an uncommittable transaction.
            case "XACT_STATE": return ctx.Ses.TranCount + ctx.Ses.SqlTran > 0 ? "1" : "0";
            case "ABS": case "SIGN": case "POWER": case "SQRT": case "EXP": case "LOG": case "PI":
                return n.ToLowerInvariant() + "(" + Args(ps, s) + ")";
            case "COUNT": case "COUNT_BIG": case "SUM": case "AVG": case "MIN": case "MAX":
                {
                    string fn = n == "COUNT_BIG" ? "count" : n.ToLowerInvariant();
                    string arg = Args(ps, s);
                    if (f.UniqueRowFilter == UniqueRowFilter.Distinct) arg = "DISTINCT " + arg;
                    string r = fn + "(" + arg + ")" + over;
                    if (n == "AVG" && ps.Count == 1 && (TypeOf(ps[0], s)?.IsInt ?? false)) r = "CAST(" + r + " AS INTEGER)";
                    return r;
                }
            case "ROW_NUMBER": case "RANK": case "DENSE_RANK": case "NTILE": case "LAG": case "LEAD":
                return n.ToLowerInvariant() + "(" + Args(ps, s) + ")" + over;
        }
        throw NS("función " + n);
    }
    string DateArg(ScalarExpression e, Scope s)
    {
        var t = TypeOf(e, s);
        return t != null && t.IsString ? "ts_todate(" + Expr(e, s) + ")" : Expr(e, s);
    }

    // ---------- type inference ----------
    public SqlType ColType(ColumnReferenceExpression c, Scope s)
    {
        if (c.MultiPartIdentifier == null) return null;
        var ids = c.MultiPartIdentifier.Identifiers;
        string col = ids[^1].Value, q = ids.Count >= 2 ? ids[^2].Value : null;
        for (var sc = s; sc != null; sc = sc.Parent)
        {
            if (q != null)
            {
                var src = sc.Find(q);
                if (src != null) return src.Cols?.FirstOrDefault(x => Scope.Eq(x.Name, col))?.Type;
            }
            else
                foreach (var src in sc.Srcs)
                {
                    var m = src.Cols?.FirstOrDefault(x => Scope.Eq(x.Name, col));
                    if (m != null) return m.Type;
                }
        }
        return null;
    }

    public SqlType TypeOf(ScalarExpression e, Scope s)
    {
        try { return TypeOfCore(e, s); } catch (NotSupportedException) { return null; }
    }
    SqlType TypeOfCore(ScalarExpression e, Scope s)
    {
        switch (e)
        {
            case ColumnReferenceExpression c: return ColType(c, s);
            case StringLiteral sl: return SqlType.Of(sl.IsNational ? "nvarchar" : "varchar", Math.Max(1, sl.Value.Length));
            // An integer literal outside the int range is typed bigint here. SQL Server types it
            // as decimal, e.g. 3000000000 is numeric(10,0) there.
            case IntegerLiteral il: return long.TryParse(il.Value, out var lv) && (lv > int.MaxValue || lv < int.MinValue) ? SqlType.BigInt : SqlType.Int;
            case NumericLiteral nl: { int dot = nl.Value.IndexOf('.'); int sc = dot < 0 ? 0 : nl.Value.Length - dot - 1; return SqlType.Of("decimal", 0, Math.Max(nl.Value.Length - 1, sc + 1), sc); }
            case RealLiteral: return SqlType.Float;
            case MoneyLiteral: return SqlType.Of("money");
            case NullLiteral: return null;
            case BinaryLiteral: return SqlType.Of("varbinary", -1);
            case VariableReference v: return ctx.TryVar(v.Name)?.Type;
            case GlobalVariableExpression g: return g.Name.ToUpperInvariant() switch { "@@IDENTITY" => SqlType.Of("decimal", 0, 38, 0), "@@VERSION" or "@@SERVERNAME" => SqlType.NVarChar, _ => SqlType.Int };
            case ParenthesisExpression p: return TypeOf(p.Expression, s);
            case UnaryExpression u: return TypeOf(u.Expression, s);
            case BinaryExpression b:
                {
                    var ta = TypeOf(b.FirstExpression, s); var tb = TypeOf(b.SecondExpression, s);
                    if (b.BinaryExpressionType == BinaryExpressionType.Add)
                    {
                        // Concatenation is always typed nvarchar(4000), whatever the operand
                        // lengths and even for two varchar operands. SQL Server adds the lengths
                        // and keeps varchar.
                        if ((ta?.IsString ?? true) && (tb?.IsString ?? true) && (ta != null || tb != null)) return SqlType.Of("nvarchar", 4000);
                        if (ta != null && ta.IsDate) return ta;
                        if (tb != null && tb.IsDate) return tb;
                    }
                    if (ta != null && ta.IsString && tb != null && tb.IsNumeric) ta = null;
                    if (tb != null && tb.IsString && ta != null && ta.IsNumeric) tb = null;
                    var h = SqlType.Higher(ta, tb);
                    if (h != null && h.IsDecimal)
                    {
                        int sa = ta?.IsDecimal == true ? ta.Scale : 0, sb = tb?.IsDecimal == true ? tb.Scale : 0;
                        // Precision is always 38, and division leaves out the divisor's precision.
                        // For decimal(10,2)/decimal(5,0) the scale here is max(6, 2) = 6, where
                        // SQL Server's max(6, s1 + p2 + 1) gives 8.
                        int sc = b.BinaryExpressionType switch { BinaryExpressionType.Multiply => sa + sb, BinaryExpressionType.Divide => Math.Max(6, sa), _ => Math.Max(sa, sb) };
                        return SqlType.Of("decimal", 0, 38, Math.Min(sc, 38));
                    }
                    if (h != null && h.IsBit) return SqlType.Int;
                    if (h != null && h.IsInt && h.Name is "tinyint" or "smallint") return SqlType.Int;
                    return h;
                }
            case ScalarSubquery sq: { Query(sq.QueryExpression, s, out var cols); return cols?.Count > 0 ? cols[0].Type : null; }
            case CastCall cc: return ConvType(cc.DataType);
            case ConvertCall cv: return ConvType(cv.DataType);
            case TryCastCall tc: return ConvType(tc.DataType);
            case TryConvertCall tcv: return ConvType(tcv.DataType);
            case SearchedCaseExpression sc: { SqlType t = null; foreach (var w in sc.WhenClauses) t = SqlType.Higher(t, TypeOf(w.ThenExpression, s)); if (sc.ElseExpression != null) t = SqlType.Higher(t, TypeOf(sc.ElseExpression, s)); return t; }
            case SimpleCaseExpression sce: { SqlType t = null; foreach (var w in sce.WhenClauses) t = SqlType.Higher(t, TypeOf(w.ThenExpression, s)); if (sce.ElseExpression != null) t = SqlType.Higher(t, TypeOf(sce.ElseExpression, s)); return t; }
            case IIfCall ii: return SqlType.Higher(TypeOf(ii.ThenExpression, s), TypeOf(ii.ElseExpression, s));
            case CoalesceExpression ce: { SqlType t = null; foreach (var x in ce.Expressions) t = SqlType.Higher(t, TypeOf(x, s)); return t; }
            case NullIfExpression ni: return TypeOf(ni.FirstExpression, s);
            // Typed nvarchar even for varchar input, where SQL Server returns varchar.
            case LeftFunctionCall: case RightFunctionCall: return SqlType.NVarChar;
            case ParameterlessCall pc: return pc.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp ? SqlType.DateTime : SqlType.NVarChar;
            case FunctionCall f:
                {
                    string n = f.FunctionName.Value.ToUpperInvariant();
                    SqlType P(int i) => i < f.Parameters.Count ? TypeOf(f.Parameters[i], s) : null;
                    switch (n)
                    {
                        case "COUNT": case "YEAR": case "MONTH": case "DAY": case "DATEPART": case "DATEDIFF": case "LEN": case "DATALENGTH":
                        case "CHARINDEX": case "PATINDEX": case "ISNUMERIC": case "ISDATE": case "ASCII": case "UNICODE": case "OBJECT_ID": case "ERROR_NUMBER":
                            return SqlType.Int;
                        case "COUNT_BIG": case "ROW_NUMBER": case "RANK": case "DENSE_RANK": case "NTILE": return SqlType.BigInt;
                        case "SUM":
                            {
                                var t = P(0); if (t == null) return null;
                                if (t.IsInt) return t.Name == "bigint" ? SqlType.BigInt : SqlType.Int;
                                if (t.Name == "decimal") return SqlType.Of("decimal", 0, 38, t.Scale);
                                if (t.IsDecimal) return SqlType.Of("money");
                                if (t.IsFloat) return SqlType.Float;
                                return t;
                            }
                        case "AVG":
                            {
                                var t = P(0); if (t == null) return null;
                                if (t.IsInt) return t.Name == "bigint" ? SqlType.BigInt : SqlType.Int;
                                if (t.Name == "decimal") return SqlType.Of("decimal", 0, 38, Math.Max(6, t.Scale));
                                if (t.IsDecimal) return SqlType.Of("money");
                                return SqlType.Float;
                            }
                        case "MIN": case "MAX": case "ABS": case "ROUND": case "FLOOR": case "CEILING": case "SIGN": case "LAG": case "LEAD": return P(0);
                        // POWER is typed float here, though SQL Server gives it the type of its
                        // first argument, so POWER(2, 3) is int there.
                        case "POWER": case "SQRT": case "EXP": case "LOG": case "PI": return SqlType.Float;
                        // SYSDATETIME and SYSUTCDATETIME are typed datetime here. SQL Server
                        // returns datetime2(7) for them.
                        case "GETDATE": case "SYSDATETIME": case "GETUTCDATE": case "SYSUTCDATETIME": case "CURRENT_TIMESTAMP": return SqlType.DateTime;
                        case "DATEADD": { var t = P(2); return t != null && t.IsDate ? t : SqlType.DateTime; }
                        case "EOMONTH": return SqlType.Of("date");
                        case "ISNULL": return P(0) ?? P(1);
                        case "NEWID": return SqlType.Of("uniqueidentifier");
                        case "SCOPE_IDENTITY": case "IDENT_CURRENT": return SqlType.Of("decimal", 0, 38, 0);
                        // Functions not listed, such as UPPER and REPLACE, are typed nvarchar
                        // whatever their arguments. SQL Server returns varchar for varchar input.
                        default: return SqlType.NVarChar;
                    }
                }
        }
        return null;
    }
    static SqlType ConvType(DataTypeReference d)
    {
        var t = TypeOfRef(d);
        if (t.IsString && d is SqlDataTypeReference sd && sd.Parameters.Count == 0) t.Len = 30;
        return t;
    }
}
