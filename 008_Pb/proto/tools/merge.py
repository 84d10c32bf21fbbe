# Tooling used to complete 008_Pb from protoc output (see ../generate.sh): fills incomplete partial types in ../../src in place and writes types that do not exist into <Gen>.g.cs files.
"""Merge protoc output into 008_Pb/src: fill incomplete partial types in place, add missing types."""
import re, os, sys, glob, collections
sys.path.insert(0, os.path.dirname(os.path.abspath(__file__)))
import csparse

SRC = os.path.join(os.path.dirname(os.path.abspath(__file__)), '..', '..', 'src')
GEN = sys.argv[1] if len(sys.argv) > 1 else '../out'
DRY = '--dry' in sys.argv

def preprocess(src):
    out = []; state = []  # stack of 'keep'/'drop'
    for line in src.split('\n'):
        s = line.strip()
        if s.startswith('#if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE'): state.append('keep'); continue
        if s.startswith('#else') and state: state[-1] = 'drop'; continue
        if s.startswith('#endif') and state: state.pop(); continue
        if s.startswith('#region') or s.startswith('#endregion'): continue
        if 'drop' in state: continue
        out.append(line)
    return '\n'.join(out)

def chunks(masked, src, start, end):
    """Split a body into member chunks (text incl. leading comments/attributes)."""
    res = []; depth = 0; seg = start
    i = start
    while i < end:
        ch = masked[i]
        if ch == '{': depth += 1
        elif ch == '}':
            depth -= 1
            if depth == 0:
                # a member ending with } may be followed by ; (rare) - take it
                j = i + 1
                res.append((seg, j)); seg = j
        elif ch == ';' and depth == 0:
            res.append((seg, i + 1)); seg = i + 1
        i += 1
    return res

def key_of(text_masked):
    seg = re.sub(r'\[[^\]]*\]', ' ', text_masked)
    # drop bodies
    b = seg.find('{')
    head = seg if b < 0 else seg[:b]
    head = head.strip().rstrip(';').strip()
    if not head: return None
    mm = re.search(r'(IMessage|IBufferMessage)\.(\w+)\s*$', head)
    if mm: return mm.group(1) + '.' + mm.group(2)
    mm = re.search(r'\b(class|enum|struct|interface)\s+(\w+)', head)
    if mm: return mm.group(2)
    h2 = head.split('=')[0].strip() if '(' not in head.split('=')[0] else head
    mm = re.search(r'([\w.]+)\s*(<[^>]*>)?\s*\(', h2)
    if mm and not re.search(r'=', head.split('(')[0]):
        nm = re.sub(r'^.*?(IBufferMessage|IMessage)\.', r'\1.', mm.group(1).replace('pb::', ''))
        return nm + '(' + csparse.sig(h2[mm.end():]) + ')'
    mm = re.search(r'(\w+)\s*$', h2)
    return mm.group(1) if mm else None

tree = csparse.parse_tree(SRC)
by_full = collections.defaultdict(list)
for d in tree: by_full[d.fullname].append(d)

def existing_members(full):
    s = set()
    for d in by_full.get(full, []): s |= csparse.members(d)
    return s

CORE = {'WriteTo(CodedOutputStream)', 'CalculateSize()', 'MergeFrom(CodedInputStream)'}
inserts = collections.defaultdict(list)  # file -> [(offset, text)]
new_files = {}
stats = collections.Counter()
log = []

FORCE_FILES = set(os.environ.get('FORCE_FILES', '').split(',')) - {''}
def incomplete(full, kind, gd):
    ex = existing_members(full)
    if kind != 'enum' and any(os.path.relpath(d.file, SRC) in FORCE_FILES for d in by_full.get(full, [])): return True
    if kind == 'enum': return False
    if gd.name == 'Types': return True
    if gd.name.endswith('Reflection'): return not any(k.startswith(gd.name + '(') for k in ex)
    if 'IMessage<' in gd.header: return not CORE <= ex
    return True  # grpc static classes etc.

def target_decl(full):
    ds = by_full.get(full, [])
    ds = [d for d in ds if d.partial] or ds
    # prefer the declaration with fewest members (the shell)
    return sorted(ds, key=lambda d: len(csparse.members(d)))[0] if ds else None

def merge_type(gd, gsrc, gmask, full):
    """gd exists in tree (by fullname). Add missing members into the tree's declaration."""
    if not incomplete(full, gd.kind, gd):
        stats['complete'] += 1
        if gd.kind == 'enum': return
        for a, b in chunks(gmask, gsrc, gd.bodystart, gd.bodyend):
            mm = re.search(r'\bclass\s+(Types)\b', re.sub(r'\[[^\]]*\]', ' ', gmask[a:b].split('{')[0]))
            if mm and full + '.Types' in by_full:
                nd = [x for x in gdecls if x.fullname == full + '.Types'][0]
                merge_type(nd, gsrc, gmask, full + '.Types')
        return
    ex = existing_members(full)
    td = target_decl(full)
    add = []; addkeys = []
    for a, b in chunks(gmask, gsrc, gd.bodystart, gd.bodyend):
        k = key_of(gmask[a:b])
        if k is None: continue
        # nested type?
        mm = re.search(r'\b(class|enum|struct)\s+(\w+)', re.sub(r'\[[^\]]*\]', ' ', gmask[a:b].split('{')[0]))
        if mm:
            nfull = full + '.' + mm.group(2)
            if nfull in by_full:
                nd = [x for x in gdecls if x.fullname == nfull][0]
                merge_type(nd, gsrc, gmask, nfull)
                continue
            add.append(gsrc[a:b]); stats['nested_added'] += 1; continue
        if k in ex: continue
        if '<' in k and any(e.split('(')[0] == k.split('(')[0] for e in ex): continue
        # explicit interface implementations: compare without 'pb::' prefixes
        if k.replace('pb::', '') in {e.replace('pb::', '') for e in ex}: continue
        add.append(gsrc[a:b]); stats['members_added'] += 1; addkeys.append(k)
    if add:
        if not td.partial:
            kw = re.search(r'\b(class|struct)\s+' + td.name + r'\b', td.src[td.declstart:td.bodystart])
            if not kw:
                log.append(f'not partial, cannot fill: {full} in {td.file}'); stats['notpartial'] += 1; return
            inserts[td.file].append((td.declstart + kw.start(), 'partial '))
            log.append(f'made partial: {full} in {td.file}')
        text = ''.join(add).rstrip() + '\n  '
        inserts[td.file].append((td.bodyend, '\n' + text.strip('\n') + '\n' + ' ' * 2))
        log.append(f'filled {full}: {len(add)} members -> {os.path.relpath(td.file, SRC)} {addkeys if len(addkeys) < 12 else ""}')

for gpath in sorted(glob.glob(os.path.join(GEN, '*.cs'))):
    gsrc = preprocess(open(gpath).read())
    tmp = '/tmp/_pbgen_g.cs'; open(tmp, 'w').write(gsrc)
    gdecls = csparse.parse_file(tmp)
    gmask = csparse.mask(gsrc)
    keep = []  # (start,end) of top-level chunks to write into a new file
    ns = None
    nsdecl = [m for m in re.finditer(r'namespace\s+([\w.]+)\s*\{', gmask)]
    if not nsdecl: continue
    ns = nsdecl[0].group(1)
    nsbody_start = nsdecl[0].end()
    nsbody_end = gmask.rfind('}')
    for a, b in chunks(gmask, gsrc, nsbody_start, nsbody_end):
        seg = gmask[a:b]
        mm = re.search(r'\b(class|enum|struct)\s+(\w+)', re.sub(r'\[[^\]]*\]', ' ', seg.split('{')[0]))
        if not mm: continue
        full = ns + '.' + mm.group(2)
        gd = [x for x in gdecls if x.fullname == full][0]
        if full in by_full:
            merge_type(gd, gsrc, gmask, full)
        else:
            keep.append(gsrc[a:b]); stats['types_added'] += 1
    if keep:
        rel = ns[3:].replace('.', '/') if ns.startswith('Pb.') else ns
        d = os.path.join(SRC, rel)
        base = os.path.basename(gpath)[:-3]
        out = os.path.join(d, base + '.g.cs')
        hdr = gsrc[:gsrc.find('namespace')]
        new_files[out] = hdr + f'namespace {ns} {{\n' + ''.join(keep).rstrip() + '\n\n}\n\n#endregion Designer generated code\n'
        if '#region Designer generated code' not in hdr:
            new_files[out] = new_files[out].replace('\n#endregion Designer generated code\n', '\n')

if not DRY:
    for f, ins in inserts.items():
        s = open(f, encoding='utf-8-sig').read()
        bom = open(f, 'rb').read(3) == b'\xef\xbb\xbf'
        for off, text in sorted(ins, reverse=True):
            s = s[:off] + text + s[off:]
        if not re.search(r'^using pb = ', s, re.M):
            m = re.search(r'^\s*namespace ', s, re.M)
            s = s[:m.start()] + 'using pb = global::Google.Protobuf;\nusing pbc = global::Google.Protobuf.Collections;\nusing pbr = global::Google.Protobuf.Reflection;\nusing scg = global::System.Collections.Generic;\n' + s[m.start():]
        open(f, 'w', encoding='utf-8-sig' if bom else 'utf-8').write(s)
    for f, s in new_files.items():
        os.makedirs(os.path.dirname(f), exist_ok=True)
        if os.path.exists(f):
            # the namespace already has a generated file: add the new types at its end
            cur = open(f, encoding='utf-8-sig').read()
            body = s[s.find('{', s.find('namespace ')) + 1:]
            body = body[:csparse.mask(body).rfind('}')].strip('\n')
            pos = csparse.mask(cur).rfind('}')
            s = cur[:pos].rstrip() + '\n\n' + body + '\n\n' + cur[pos:]
        open(f, 'w').write(s)
print(stats)
open('merge.log', 'w').write('\n'.join(log) + '\n' + '\n'.join(new_files))
