# Step 2: writes proto/norvivio/bl/**.proto from the newest descriptor of each file (printer.py). The files whose
# descriptor is missing from the first commit were written by hand (each says so at its top).
import pickle,sys,os,re
sys.path.insert(0,os.path.dirname(os.path.abspath(__file__)))
from printer import *
D=pickle.load(open('fds.pkl','rb'))
root=os.path.join(os.path.dirname(os.path.abspath(__file__)),'..','proto')
chosen={}
for k,v in sorted(D.items()):
    fd=d.FileDescriptorProto.FromString(v)
    old=re.search(r'\.[23]\.cs$',k) is not None
    if fd.name in chosen and old: continue
    chosen[fd.name]=(k,fd)
for name,(k,fd) in chosen.items():
    p=os.path.join(root,ren(name)); os.makedirs(os.path.dirname(p),exist_ok=True)
    refl=os.path.basename(k)
    txt=pr_file(fd).replace('{REFL}', 'src/Norvivio/Bl/'+k)
    # message-level deprecated
    open(p,'w').write(txt+'\n')
    print(p, k)
