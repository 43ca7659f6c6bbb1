# Step 1 of writing proto/ back: reads the descriptor (protobuf FileDescriptorProto, base64) that each Reflection class of
# src/Norvivio/Bl carries; writes fds.pkl in the current folder. Needs python protobuf. Step 2: writeprotos.py (run from the
# same folder).
import re,sys,os,base64,glob,json
from google.protobuf import descriptor_pb2
root=os.path.join(os.path.dirname(os.path.abspath(__file__)),'..','..','src','Norvivio','Bl')
out={}
for f in sorted(glob.glob(root+'/**/*.cs',recursive=True)):
    s=open(f,encoding='utf-8-sig').read()
    for m in re.finditer(r'FromBase64String\(\s*string\.Concat\((.*?)\)\);',s,re.S):
        parts=re.findall(r'"([^"]*)"',m.group(1))
        b=''.join(parts)
        rel=os.path.relpath(f,root)
        try:
            data=base64.b64decode(b+'='*((4-len(b)%4)%4) if len(b)%4!=1 else b)
            fd=descriptor_pb2.FileDescriptorProto.FromString(data)
            print(rel, fd.name, fd.package, len(fd.message_type), len(fd.enum_type), len(fd.service), list(fd.dependency))
            out[rel]=fd
        except Exception as e:
            print(rel,'ERR',e, len(b)%4)
import pickle
pickle.dump({k:v.SerializeToString() for k,v in out.items()},open('fds.pkl','wb'))
