# Tooling used to complete 008_Pb from protoc output (see ../generate.sh): light structural parser for generated C#.
"""Light structural parser for protoc-generated C# (types, spans, members)."""
import re, os, glob

def mask(src):
    out = list(src); i = 0; n = len(src)
    while i < n:
        c = src[i]
        if src.startswith('//', i):
            j = src.find('\n', i); j = n if j < 0 else j
            for k in range(i, j): out[k] = ' '
            i = j
        elif src.startswith('/*', i):
            j = src.find('*/', i + 2); j = n if j < 0 else j + 2
            for k in range(i, j):
                if out[k] != '\n': out[k] = ' '
            i = j
        elif src.startswith('@"', i):
            j = i + 2
            while j < n:
                if src[j] == '"':
                    if j + 1 < n and src[j+1] == '"': j += 2; continue
                    break
                j += 1
            for k in range(i+2, j): out[k] = ' '
            i = j + 1
        elif c == '"':
            j = i + 1
            while j < n and src[j] != '"':
                if src[j] == '\\': j += 1
                j += 1
            for k in range(i+1, j): out[k] = ' '
            i = j + 1
        elif c == "'":
            j = i + 1
            while j < n and src[j] != "'":
                if src[j] == '\\': j += 1
                j += 1
            for k in range(i+1, j): out[k] = ' '
            i = j + 1
        else:
            i += 1
    return ''.join(out)

DECL = re.compile(r'\b(namespace|class|enum|struct|interface)\s+([A-Za-z_][\w.]*)')

class TypeDecl:
    def __init__(s, **kw): s.__dict__.update(kw)
    def __repr__(s): return f'{s.kind} {s.fullname} @{s.file}:{s.declstart}'

def parse_file(path):
    src = open(path, encoding='utf-8-sig').read()
    m = mask(src)
    decls = []
    stack = []  # (kind, name, bodystart)
    i = 0; n = len(m)
    pending = None
    filens = None
    fs = re.search(r'^\s*namespace\s+([\w.]+)\s*;', m, re.M)
    if fs: filens = fs.group(1)
    tokens = re.finditer(r'\{|\}|\b(namespace|class|enum|struct|interface)\s+([A-Za-z_][\w.]*)', m)
    for t in tokens:
        if t.group(0) == '{':
            if pending:
                stack.append((pending[0], pending[1], t.end(), pending[2]))
                pending = None
            else:
                stack.append(('block', None, t.end(), t.start()))
        elif t.group(0) == '}':
            if not stack: continue
            kind, name, bstart, dstart = stack.pop()
            if kind in ('class', 'enum', 'struct', 'interface'):
                outer = [s for s in stack if s[0] != 'block']
                ns = '.'.join(s[1] for s in outer if s[0] == 'namespace') or filens or ''
                types = [s[1] for s in outer if s[0] != 'namespace']
                # declaration start: back up to include attributes/comments? keep keyword line start
                ls = m.rfind('\n', 0, dstart) + 1
                header = m[ls:bstart]
                decls.append(TypeDecl(kind=kind, name=name, ns=ns, outer=types,
                    fullname='.'.join(x for x in [ns] + types + [name] if x),
                    file=path, declstart=ls, bodystart=bstart, bodyend=t.start(), header=header,
                    partial='partial' in header.split(kind)[0], src=src, masked=m))
        else:
            kind = t.group(1)
            # skip 'class' used as a constraint (where T : class) - check it's followed by name then { or : or <
            rest = m[t.end():t.end()+3000]
            if kind != 'namespace' and not re.match(r'\s*(<[^>]*>)?\s*(\(.*?\))?\s*(:[^{;]*)?\{', rest, re.S):
                continue
            if kind == 'namespace' and re.match(r'\s*;', rest):
                continue
            pending = (kind, t.group(2), t.start())
    return decls

def members(d):
    """Top-level member names in a type body (fields, props, methods, nested types)."""
    body = d.masked[d.bodystart:d.bodyend]
    names = set(); depth = 0; stmt = []
    i = 0; seg_start = 0
    res = []
    for j, ch in enumerate(body):
        if ch == '{':
            if depth == 0:
                res.append(body[seg_start:j])
            depth += 1
        elif ch == '}':
            depth -= 1
            if depth == 0: seg_start = j + 1
        elif ch == ';' and depth == 0:
            res.append(body[seg_start:j]); seg_start = j + 1
    for seg in res:
        seg = re.sub(r'\[[^\]]*\]', ' ', seg)  # attributes
        seg = seg.strip()
        if not seg: continue
        mm = re.search(r'\b(class|enum|struct|interface)\s+(\w+)', seg)
        if mm: names.add(mm.group(2)); continue
        seg2 = seg.split('=')[0].strip() if '(' not in seg.split('=')[0] else seg
        mm = re.search(r'([\w.]+)\s*(<[^>]*>)?\s*\(', seg2)
        if mm and not re.search(r'=\s*', seg.split('(')[0]):
            nm = mm.group(1)
            # explicit interface impl: pb.IMessage.Foo
            params = seg2[mm.end():]
            nm = re.sub(r'^.*?(IBufferMessage|IMessage)\.', r'\1.', nm.replace('pb::', ''))
            names.add(nm + '(' + str(sig(params)) + ')'); continue
        mm = re.search(r'(IMessage|IBufferMessage)\.(\w+)\s*$', seg2)
        if mm: names.add(mm.group(1) + '.' + mm.group(2)); continue
        mm = re.search(r'(\w+)\s*$', seg2)
        if mm: names.add(mm.group(1)); continue
    return names

def norm_type(t):
    t = re.sub(r'^(ref|in|out|this)\s+', '', t.strip())
    t = t.replace('?', '').replace(' ', '')
    t = re.sub(r'\b\w+::', '', t)
    t = re.sub(r'\b(Google\.Protobuf\.(Collections\.|Reflection\.)?|System\.(Collections\.Generic\.)?)', '', t)
    return t.split('.')[-1] if '<' not in t else t

def sig(params):
    p = params.split(')')[0]
    return ','.join(norm_type(re.sub(r'\s+\w+$', '', x.strip())) for x in p.split(',') if x.strip())

def parse_tree(root):
    out = []
    for f in sorted(glob.glob(os.path.join(root, '**', '*.cs'), recursive=True)):
        out.extend(parse_file(f))
    return out
