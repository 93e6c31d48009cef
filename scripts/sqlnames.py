#!/usr/bin/env python3
# Lists the tables and columns that the built code's SQL names and that database/*.sql lacks. Not a
# test: a reader's aid, by pattern, so some names it gives are aliases, CTEs or tables the code
# creates itself. The SQL is the string literals of each project's compiled .cs files (consecutive
# statements whose literals read as SQL taken as one text). A name with a database prefix must be in
# that database; one without it in SoldarenNew, the catalog the programs connect to (the SNGPC site
# and the PBM library connect to their own: their names show as "under soldarenNEW"). A column,
# written T.c or bare, must be in one of the text's tables.
import glob, os, re
os.chdir(os.path.join(os.path.dirname(__file__), '..'))
ID = r'(?:\[[^\]]+\]|[A-Za-z_#@][\w#@$]*)'
NAME = ID + r'(?:\s*\.\s*(?:' + ID + r')?)*'
db = {}  # database -> table -> columns
for f in sorted(glob.glob('database/*.sql')):
    d = db.setdefault(os.path.basename(f)[:-4].lower(), {})
    text = re.sub(r'--[^\n]*', '', open(f, encoding='utf-8').read())
    for m in re.finditer(r'CREATE\s+TABLE\s+(' + NAME + r')\s*\(((?:[^()]|\((?:[^()]|\([^()]*\))*\))*)\)', text, re.I):
        cols = [re.match(r'\s*(' + ID + ')', c).group(1) for c in re.split(r',(?![^(]*\))', m.group(2)) if c.strip()]
        d[m.group(1).split('.')[-1].strip('[]').lower()] = {c.strip('[]').lower() for c in cols}
    for m in re.finditer(r'ALTER\s+TABLE\s+(' + ID + r')\s+ADD\s+(' + ID + ')', text, re.I):
        d.setdefault(m.group(1).strip('[]').lower(), set()).add(m.group(2).strip('[]').lower())
for f in sorted(glob.glob('database/*.sql')):  # views over another database's table: SELECT * FROM Db..T
    for m in re.finditer(r'CREATE\s+VIEW\s+(' + ID + r')\s+AS\s+SELECT\s+\*\s+FROM\s+(\w+)\.\.(\w+)', open(f, encoding='utf-8').read(), re.I):
        db[os.path.basename(f)[:-4].lower()][m.group(1).lower()] = db.get(m.group(2).lower(), {}).get(m.group(3).lower(), set())

def sources():
    for proj in sorted(glob.glob('*/*.csproj')):
        if proj.startswith(('tests/', 'stubs/')): continue
        root = os.path.dirname(proj)
        gone = set()
        for pat in re.findall(r'Compile Remove="([^"]+)"', open(proj).read()):
            for p in pat.split(';'):
                gone |= set(glob.glob(os.path.join(root, p), recursive=True)) | set(glob.glob(os.path.join(root, p, '**'), recursive=True))
        for f in sorted(glob.glob(root + '/**/*.cs', recursive=True)):
            if '/bin/' not in f and '/obj/' not in f and f not in gone: yield f

def sqlish(t):
    t = re.sub(r"'(?:[^']|'')*'|\[[^\]]*\]", '', t)
    return re.search(r'\b(select|from|where|join|insert|update|delete|values|set|group|order|union|into|and|or|on|case|when|then|else|end|in|not|null|is|exists|declare|exec|begin)\b', t, re.I) and not re.search(r'[^\x00-\x7f]', t)

def texts(src):
    """Joins the literals of consecutive C# statements whose literals read as SQL; other code reads as 0."""
    out, stmt, i, n = [], [], 0, len(src)
    def end():
        nonlocal stmt
        if stmt: out.append(' '.join(stmt)); stmt = []
    run = []
    while i < n:
        c = src[i]
        if src.startswith('//', i): i = (src.find('\n', i) + 1) or n
        elif src.startswith('/*', i): i = src.find('*/', i) + 2 if '*/' in src[i:] else n
        elif c == "'": i = src.find("'", i + 3 if src[i + 1] == '\\' else i + 2) + 1
        elif c in '$@"' and re.match(r'[$@]{0,2}"', src[i:]):
            pre = re.match(r'[$@]{0,2}', src[i:]).group(0); i += len(pre) + 1
            verb, interp, s = '@' in pre, '$' in pre, []
            while i < n:
                if verb and src.startswith('""', i): s.append('"'); i += 2
                elif not verb and src[i] == '\\': s.append(src[i + 1] if src[i + 1] not in 'nrt' else ' '); i += 2
                elif src[i] == '"': i += 1; break
                elif interp and src.startswith('{{', i): s.append('{'); i += 2
                elif interp and src[i] == '{':
                    depth = 1; i += 1
                    while i < n and depth:
                        depth += {'{': 1, '}': -1}.get(src[i], 0); i += 1
                    s.append(' 0 ')
                else: s.append(src[i]); i += 1
            run.append(''.join(s)); continue
        elif c == ';':
            if sqlish(' '.join(run)): stmt.append(' 0 '.join(run))
            else: end()
            run = []; i += 1; continue
        else: i += 1
    end()
    return out

KEY = set('''add all alter and any as asc begin between by case cast close commit convert count create cross cursor
deallocate declare default delete desc distinct drop else end exec execute exists fetch for from full go group having
if in index inner insert into is join left like not null of off on open or order outer over partition primary key
references return right rollback rows select set table then top tran transaction truncate union unique update use values
view when where while with nolock readuncommitted dateformat dmy ymd mdy nocount output proc procedure returns function
identity_insert next print int bigint smallint tinyint bit decimal numeric money float real datetime datetime2 date
time char nchar varchar nvarchar text ntext max varbinary image uniqueidentifier xml sysname day month year week hour
minute second dd mm yy yyyy hh mi ss ms dw dy wk qq quarter weekday dayofyear millisecond apply pivot unpivot for
collate latin1_general_ci_ai sql_latin1_general_cp1_ci_as raiserror try catch break continue goto waitfor delay
row_number rank dense_rank ties percent escape true false getdate cursor_status fetch_status rowcount error
identity scope_identity trancount servername ansi_nulls quoted_identifier on off xact_abort path root type elements
raw auto dbo sys tempdb master object_id asc desc sysobjects name xtype id ident_current inserted deleted
precedente preceding following unbounded current row range only within group first last'''.split())
SKIPDB = {'sys', 'tempdb', 'master', 'information_schema', 'msdb'}
def table(name):
    p = [x.strip().strip('[]').lower() for x in re.split(r'\s*\.\s*', name)]
    return (p[0] if len(p) >= 3 else None, p[-1])
def cols(d, t):
    if d: return db.get(d, {}).get(t)
    for k in ['soldarennew', 'detnew'] + sorted(db):
        if t in db.get(k, {}): return db[k][t]

miss = {}
def report(kind, what, f): miss.setdefault((kind, what), set()).add(f)
for f in sources():
    for t in texts(open(f, encoding='utf-8-sig', errors='replace').read()):
        if not re.search(r'\b(select|insert|update|delete)\b', t, re.I) or not re.search(r'\b(from|into|set)\b', t, re.I): continue
        t = re.sub(r"--[^\n]*|'(?:[^']|'')*'|\{\d+\}", " 0 ", t)
        refs, alias = [], {}
        for m in re.finditer(r'\b(from|join|into|update|apply)\s+(' + NAME + r')(?:\s+(?:as\s+)?(' + ID + r'))?', t, re.I):
            name = m.group(2)
            if name[0] in '#@' or name.lower() in KEY or re.search(r'[^\x00-\x7f]', name): continue
            d, n = table(name)
            if d in SKIPDB or n in ('sysobjects', 'syscolumns', 'objects', 'columns', 'tables', 'databases', 'procedures'): continue
            if n.startswith(('#', '@')) or n in KEY: continue
            refs.append((d, n)); alias.setdefault(n, set()).add((d, n))
            if m.group(3) and m.group(3).lower() not in KEY: alias.setdefault(m.group(3).strip('[]').lower(), set()).add((d, n))
        ctes = {x.lower() for x in re.findall(r'(?:\bwith|,)\s*(\w+)\s+as\s*\(', t, re.I)}
        refs = [(d, n) for d, n in refs if n and (d or not (n in ctes or alias.get(n, set()) - {(None, n)}))]
        if not refs: continue
        for d, n in set(refs):
            if d and d not in db: report('database', d, f)
            elif d and n not in db[d]: report('table', d + '..' + n, f)
            elif not d and cols(None, n) is None: report('table', n, f)
            elif not d and n not in db.get('soldarennew', {}): report('table under soldarenNEW', n, f)
        known = [c for r in refs for c in [cols(*r)] if c is not None]
        if len(known) < len(set(refs)): continue  # a table that is missing: its columns are unknown
        here = set().union(*known)
        defined = {x.lower() for x in re.findall(r'\bas\s+(' + ID + r')', t, re.I)} | set(alias)
        defined |= {x.lower() for x in re.findall(r'(?:^|[,(]|\bselect)\s*(' + ID + r')\s*=', t, re.I)}
        for m in re.finditer(r'(?:create\s+table\s+#\w+|declare\s+@\w+\s+table|\bwith\s+\w+)\s*\(([^()]*(?:\([^()]*\)[^()]*)*)\)', t, re.I):
            defined |= {re.match(r'\s*(\S*)', c).group(1).strip('[]').lower() for c in m.group(1).split(',')}
        for m in re.finditer(r'(' + ID + r')\s*\.\s*(' + ID + r')(?!\s*[.(])', t):
            q, c = m.group(1).strip('[]').lower(), m.group(2).strip('[]').lower()
            for r in alias.get(q, ()):
                if c != '*' and cols(*r) is not None and c not in cols(*r): report('column', (r[0] + '..' if r[0] else '') + r[1] + '.' + c, f)
        bare = re.sub(NAME + r'\s*\.\s*' + ID + r'|' + ID + r'\s*\(|\bas\s+' + ID + r'|@+\w+|#\w+|\b\d[\w.]*', ' ', t, flags=re.I)
        for l in re.findall(r'\b[A-Za-z_]\w+', re.sub(r'\[[^\]]*\]', ' ', bare)):
            l = l.lower()
            if len(l) > 2 and l not in db and l not in KEY and l not in defined and l not in here and not l.startswith(('#', '@')):
                report('column', '/'.join(sorted(r[1] for r in set(refs))) + '.' + l, f)
for (kind, what), fs in sorted(miss.items()):
    print(f'{kind}: {what}  ({", ".join(sorted(fs)[:3])}{" …" if len(fs) > 3 else ""})')
