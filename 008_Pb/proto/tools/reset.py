# Tooling used to complete 008_Pb from protoc output (see ../generate.sh): before a re-merge, takes the
# given types (full names) back to what the first commit had, so merge.py fills them from the new output:
# a type in a generated <Gen>.g.cs file is cut out (merge.py writes it again), a type in a first-commit
# file gets its first-commit body back.
"""Usage: reset.py Full.Type.Name... (run from 008_Pb/proto/tools; then generate.sh and merge.py)."""
import os, re, subprocess, sys, collections
sys.path.insert(0, os.path.dirname(os.path.abspath(__file__)))
import csparse

SRC = os.path.normpath(os.path.join(os.path.dirname(os.path.abspath(__file__)), '..', '..', 'src'))
REPO = subprocess.check_output(['git', 'rev-parse', '--show-toplevel'], cwd=SRC, text=True).strip()
FIRST = subprocess.check_output(['git', 'rev-list', '--max-parents=0', 'HEAD'], cwd=SRC, text=True).split()[0]

def first_commit_decl(path, full):
    rel = os.path.relpath(path, REPO)
    try:
        src = subprocess.check_output(['git', 'show', f'{FIRST}:{rel}'], cwd=REPO, text=True)
    except subprocess.CalledProcessError:
        return None
    tmp = '/tmp/_pbreset_first.cs'; open(tmp, 'w').write(src)
    ds = [d for d in csparse.parse_file(tmp) if d.fullname == full]
    return ds[0] if ds else None

edits = collections.defaultdict(list)  # file -> [(start, end, text)]
tree = csparse.parse_tree(SRC)
for full in sys.argv[1:]:
    ds = [d for d in tree if d.fullname == full]
    if not ds: print('not in tree:', full); continue
    for d in ds:
        if d.file.endswith('.g.cs'):
            # cut from the end of the previous member (keeps nothing of the type's doc comment/attributes)
            m = d.masked
            start = max(m.rfind('}', 0, d.declstart), m.rfind(';', 0, d.declstart), m.rfind('{', 0, d.declstart)) + 1
            edits[d.file].append((start, d.bodyend + 1, ''))
            print('cut', full, 'from', os.path.relpath(d.file, SRC))
        else:
            f = first_commit_decl(d.file, full)
            if f is None: print('no first-commit copy, left:', full, d.file); continue
            edits[d.file].append((d.bodystart, d.bodyend, f.src[f.bodystart:f.bodyend]))
            print('reset', full, 'in', os.path.relpath(d.file, SRC))
for path, es in edits.items():
    s = open(path, encoding='utf-8-sig').read()
    bom = open(path, 'rb').read(3) == b'\xef\xbb\xbf'
    for a, b, t in sorted(es, reverse=True):
        s = s[:a] + t + s[b:]
    open(path, 'w', encoding='utf-8-sig' if bom else 'utf-8').write(s)
