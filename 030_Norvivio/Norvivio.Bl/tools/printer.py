# FileDescriptorProto -> .proto text
from google.protobuf import descriptor_pb2 as d
F=d.FieldDescriptorProto
SCALAR={F.TYPE_DOUBLE:'double',F.TYPE_FLOAT:'float',F.TYPE_INT64:'int64',F.TYPE_UINT64:'uint64',F.TYPE_INT32:'int32',
 F.TYPE_FIXED64:'fixed64',F.TYPE_FIXED32:'fixed32',F.TYPE_BOOL:'bool',F.TYPE_STRING:'string',F.TYPE_BYTES:'bytes',
 F.TYPE_UINT32:'uint32',F.TYPE_SFIXED32:'sfixed32',F.TYPE_SFIXED64:'sfixed64',F.TYPE_SINT32:'sint32',F.TYPE_SINT64:'sint64'}
def ren(s): return s.replace('axxonsoft','norvivio')
def tname(f):
    if f.type in SCALAR: return SCALAR[f.type]
    return ren(f.type_name)
def fopts(f):
    o=[]
    if f.options.deprecated: o.append('deprecated = true')
    if f.options.HasField('packed'): o.append('packed = %s'%('true' if f.options.packed else 'false'))
    return (' ['+', '.join(o)+']') if o else ''
def pr_enum(e,ind):
    L=[ind+'enum %s {'%e.name]
    if e.options.allow_alias: L.append(ind+'  option allow_alias = true;')
    for v in e.value:
        L.append(ind+'  %s = %d%s;'%(v.name,v.number,' [deprecated = true]' if v.options.deprecated else ''))
    for r in e.reserved_range: L.append(ind+'  reserved %d to %d;'%(r.start,r.end))
    L.append(ind+'}'); return L
def pr_msg(m,ind):
    L=[ind+'message %s {'%m.name]
    maps={n.name:n for n in m.nested_type if n.options.map_entry}
    for n in m.nested_type:
        if not n.options.map_entry: L+=pr_msg(n,ind+'  ')
    for e in m.enum_type: L+=pr_enum(e,ind+'  ')
    # oneofs
    real_oneofs={}
    for f in m.field:
        if f.HasField('oneof_index') and not f.proto3_optional:
            real_oneofs.setdefault(f.oneof_index,[]).append(f)
    done=set()
    def fline(f,i2):
        if f.type==F.TYPE_MESSAGE and f.label==F.LABEL_REPEATED:
            short=f.type_name.split('.')[-1]
            if short in maps and f.type_name.endswith('.'+m.name+'.'+short):
                me=maps[short]; k,v=me.field[0],me.field[1]
                return i2+'map<%s, %s> %s = %d%s;'%(tname(k),tname(v),f.name,f.number,fopts(f))
        lab=''
        if f.label==F.LABEL_REPEATED: lab='repeated '
        elif f.proto3_optional: lab='optional '
        return i2+'%s%s %s = %d%s;'%(lab,tname(f),f.name,f.number,fopts(f))
    for f in m.field:
        if f.HasField('oneof_index') and not f.proto3_optional:
            oi=f.oneof_index
            if oi in done: continue
            done.add(oi)
            L.append(ind+'  oneof %s {'%m.oneof_decl[oi].name)
            for g in real_oneofs[oi]: L.append(fline(g,ind+'    '))
            L.append(ind+'  }')
        else:
            L.append(fline(f,ind+'  '))
    for r in m.reserved_range: L.append(ind+'  reserved %d to %d;'%(r.start,r.end-1))
    for n in m.reserved_name: L.append(ind+'  reserved "%s";'%n)
    L.append(ind+'}'); return L
def pr_file(fd, drop_deps=('google/api/annotations.proto',)):
    L=['// Written back from the descriptor that the first commit\'s %s class carries.'%'{REFL}','syntax = "proto3";','']
    L.append('package %s;'%ren(fd.package)); L.append('')
    for dep in fd.dependency:
        if dep in drop_deps: continue
        L.append('import "%s";'%ren(dep))
    L.append('')
    for m in fd.message_type: L+=pr_msg(m,''); L.append('')
    for e in fd.enum_type: L+=pr_enum(e,''); L.append('')
    for s in fd.service:
        L.append('service %s {'%s.name)
        for mt in s.method:
            L.append('  rpc %s (%s%s) returns (%s%s);'%(mt.name,'stream ' if mt.client_streaming else '',ren(mt.input_type),'stream ' if mt.server_streaming else '',ren(mt.output_type)))
        L.append('}'); L.append('')
    return '\n'.join(L)
