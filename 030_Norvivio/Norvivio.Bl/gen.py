#!/usr/bin/env python3
"""Makes obj/generated/ (the build runs it) from proto/: runs protoc and the gRPC C# plugin (package Grpc.Tools, restored by Norvivio.Bl.csproj)
on every .proto file, cuts the output into one file per top-level type and keeps only the types that the first commit's
src/Norvivio/Bl does not hold in the same form. A first-commit file that holds a type in another form (an older schema)
or a second copy of a type is left out of the build (generated/LeftOut.props) and stays in the tree.
The Reflection (descriptor) classes always come from protoc, so that every descriptor names the same files and packages.
Run: python3 gen.py   (from this folder)."""
import os, re, glob, shutil, subprocess, sys, platform, tempfile

HERE = os.path.dirname(os.path.abspath(__file__))
SRC = os.path.normpath(os.path.join(HERE, '..', 'src', 'Norvivio', 'Bl'))
PROTO = os.path.join(HERE, 'proto')
OUT = os.environ.get('GEN_OUT') or os.path.join(HERE, 'obj', 'generated')
TOOLS = os.environ.get('GRPC_TOOLS') or os.path.expanduser('~/.nuget/packages/grpc.tools/2.50.0')
ARCH = {'x86_64': 'linux_x64', 'aarch64': 'linux_arm64'}[platform.machine()]
SKIP = set(sys.argv[1:])  # .proto files to leave out (relative to proto/)


def run_protoc(tmp):
    protos = sorted(os.path.relpath(p, PROTO) for p in glob.glob(PROTO + '/**/*.proto', recursive=True))
    protos = [p for p in protos if p not in SKIP]
    t = os.path.join(TOOLS, 'tools', ARCH)
    subprocess.check_call([os.path.join(t, 'protoc'), '-I' + PROTO, '-I' + os.path.join(TOOLS, 'build', 'native', 'include'),
                           '--csharp_out=' + tmp, '--grpc_out=' + tmp, '--plugin=protoc-gen-grpc=' + os.path.join(t, 'grpc_csharp_plugin')]
                          + protos, cwd=PROTO)


def strip_comments(s):
    s = re.sub(r'//[^\n]*', '', s)
    return re.sub(r'/\*.*?\*/', '', s, flags=re.S)


def block_end(s, i):
    """index after the '}' that closes the '{' at or after i (strings and chars skipped)"""
    i = s.index('{', i)
    depth = 0
    n = len(s)
    while i < n:
        c = s[i]
        if c == '"':
            if s[i - 1] == '@':
                i = s.index('"', i + 1)
                while i + 1 < n and s[i + 1] == '"':
                    i = s.index('"', i + 2)
            else:
                i += 1
                while s[i] != '"':
                    i += 2 if s[i] == '\\' else 1
        elif c == "'":
            i += 1
            while s[i] != "'":
                i += 2 if s[i] == '\\' else 1
        elif c == '{':
            depth += 1
        elif c == '}':
            depth -= 1
            if depth == 0:
                return i + 1
        i += 1
    raise ValueError('unbalanced')


DECL = re.compile(r'^[ \t]*(?:\[[^\n]*\]\s*)*(?:public |internal )?(?:static |sealed |abstract )*(?:partial )?(class|enum|struct|interface) (\w+)', re.M)


def top_types(text):
    """[(namespace, name, kind, start, end)] for the types declared right inside a namespace"""
    s = strip_comments(text)
    res = []
    for ns in re.finditer(r'\bnamespace ([\w.]+)\s*\{', s):
        start = ns.end() - 1
        end = block_end(s, start)
        i = start + 1
        while True:
            m = DECL.search(s, i, end)
            if not m:
                break
            e = block_end(s, m.end())
            res.append((ns.group(1), m.group(2), m.group(1), m.start(), e, s[m.start():e]))
            i = e
    return res


def signature(kind, body):
    b = re.sub(r'\s+', ' ', body)
    sig = set()
    sig |= set(re.findall(r'const int \w+FieldNumber = \d+', b))
    sig |= set('enum ' + x for x in re.findall(r'enum (\w+)', b))
    sig |= set(re.findall(r'OriginalName\("\w+"\)\] \w+ = -?\d+', b.replace('global::Google.Protobuf.Reflection.', 'pbr::').replace('pbr::', '')))
    sig |= set('class ' + x for x in re.findall(r'class (\w+)', b))
    sig |= set(re.findall(r'(?:MessageTypes|NestedTypes|Services)\[\d+\]', b))
    sig |= set(re.sub(r'global::|<[^<>]*>', '', x) for x in re.findall(r'__Method_\w+ = new grpc::Method<[\w.:]+, [\w.:]+>\( grpc::MethodType\.\w+', b))
    sig |= set(re.findall(r'OneofCase \{[^}]*\}', b))
    sig |= set('default ' + x for x in re.findall(r'= global::[\w.]*?(\w+\.\w+);', b))
    return frozenset(sig)


def main():
    os.makedirs(os.path.dirname(OUT), exist_ok=True)
    tmp = tempfile.mkdtemp(dir=os.path.dirname(OUT))  # its own folders, since two builds may run at once
    run_protoc(tmp)
    # first commit's types
    existing = {}  # (ns, name) -> [(file, kind, sig)]
    files = {}
    for f in sorted(glob.glob(SRC + '/**/*.cs', recursive=True)):
        rel = os.path.relpath(f, SRC).replace(os.sep, '/')
        text = open(f, encoding='utf-8-sig').read()
        tt = top_types(text)
        files[rel] = [(ns, n) for ns, n, k, a, b, body in tt]
        for ns, n, k, a, b, body in tt:
            existing.setdefault((ns, n), []).append((rel, k, signature(k, body)))
    # generated types
    gen = {}  # (ns, name) -> (kind, sig, text of file)
    for f in sorted(glob.glob(tmp + '/*.cs')):
        text = open(f, encoding='utf-8').read()
        head = text[:text.index('namespace ')]
        raw = text
        for ns, n, k, a, b, body in top_types(text):
            # cut from the raw text: strip_comments keeps offsets only approximately, so find the declaration again
            m = re.search(r'(?:\n  ///[^\n]*|\n  \[[^\n]*\])*\n  public [\w ]*?(?:class|enum) %s\b' % n, raw)
            st = m.start() + 1
            en = block_end(raw, m.end())
            item = raw[st:en]
            key = (ns, n)
            assert key not in gen, key
            gen[key] = (k, signature(k, strip_comments(item)), head + 'namespace %s {\n\n' % ns + item + '\n\n}\n\n#endregion Designer generated code\n')
    # choose
    left_out = {}   # file -> reason
    keep = {}       # key -> file
    for key, (k, sig, _) in gen.items():
        if key[1].endswith('Reflection'):
            for rel, _, _ in existing.get(key, []):
                left_out[rel] = 'descriptor class: built from proto/ instead (generated/%s)' % path_of(key)
            continue
        match = [(rel, s) for rel, kk, s in existing.get(key, []) if same(s, sig)]
        if match:
            # of two copies, the older is a .2/.3 file or one made by an older gRPC plugin
            keep[key] = sorted(match, key=lambda m: (re.search(r'\.\d\.cs$', m[0]) is not None, ('class __Helper_MessageCache' in sig) != ('class __Helper_MessageCache' in m[1])))[0][0]
    # a file is built only when every type in it is kept (or is not generated at all and not an older copy)
    changed = True
    while changed:
        changed = False
        for rel, types in files.items():
            if rel in left_out:
                continue
            for t in types:
                if t in gen and keep.get(t) != rel:
                    left_out[rel] = why(t, keep, rel)
                    changed = True
                    break
        for key, rel in list(keep.items()):
            if rel in left_out:
                del keep[key]
                changed = True
    # types of the first commit that no .proto here declares, in a namespace that a .proto covers: older schema only
    gen_ns = {ns for ns, _ in gen}
    for rel, types in files.items():
        if rel in left_out:
            continue
        for ns, n in types:
            if (ns, n) not in gen and ns in gen_ns and (ns, n + 'Reflection') not in gen:
                refl = re.findall(r'(\w+Reflection)\.Descriptor', open(os.path.join(SRC, rel), encoding='utf-8-sig').read())
                if any((ns, r) in gen for r in refl):
                    left_out[rel] = '%s is in no .proto here (older schema); its descriptor index points elsewhere' % n
                    break
    out = os.path.join(tmp, 'generated')
    for key, (k, sig, text) in gen.items():
        if key in keep:
            continue
        p = os.path.join(out, path_of(key))
        os.makedirs(os.path.dirname(p), exist_ok=True)
        open(p, 'w', encoding='utf-8').write(text)
    with open(os.path.join(out, 'LeftOut.props'), 'w') as fo:
        fo.write('<Project>\n  <!-- Written by gen.py: first-commit files of src/Norvivio/Bl not built, each with the reason. -->\n  <ItemGroup>\n')
        for rel in sorted(left_out):
            fo.write('    <!-- %s -->\n    <Compile Remove="../src/Norvivio/Bl/%s" />\n' % (left_out[rel].replace('--', '-'), rel))
        fo.write('  </ItemGroup>\n</Project>\n')
    # swap the new output in whole
    old = tmp + '.old'
    if os.path.exists(OUT):
        os.rename(OUT, old)
    os.rename(out, OUT)
    shutil.rmtree(old, ignore_errors=True)
    shutil.rmtree(tmp, ignore_errors=True)
    print('generated types written: %d, first-commit types kept: %d, files left out: %d' % (len(gen) - len(keep), len(keep), len(left_out)))


def same(s, sig):
    """the first commit's type is the generated one: equal signatures, where a first-commit copy that sets an enum field
    to 0 (not to the enum's zero value by name) or was made by an older gRPC plugin (no __Helper_MessageCache) still counts"""
    def cut(x, drop_defaults):
        return {e for e in x if e != 'class __Helper_MessageCache' and not (drop_defaults and e.startswith('default '))}
    nodef = not any(e.startswith('default ') for e in s)
    return cut(s, nodef) == cut(sig, nodef)


def path_of(key):
    ns, n = key
    return ns.replace('Norvivio.Bl.', '').replace('.', '/') + '/' + n + '.cs'


def why(t, keep, rel):
    if t in keep:
        return '%s: the copy in %s is built' % (t[1], keep[t])
    return '%s differs from proto/ (older schema): generated/%s is built' % (t[1], path_of(t))


if __name__ == '__main__':
    main()
