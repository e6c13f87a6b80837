#!/usr/bin/env python3
"""Recomputes LIS/LeftOut.props: the files of LIS/src that do not compile yet.

Starts from the entries that carry a Reason (files that stay out for good), builds LIS, leaves
out every file the compiler reports an error in, and repeats until LIS builds.
Run from the repository root: python3 tools/leftout.py
"""
import os, re, subprocess, sys

root = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
props = os.path.join(root, "LIS", "LeftOut.props")
src = os.path.join(root, "LIS", "src") + os.sep
err = re.compile(r"^(.*?)\(\d+,\d+\): error ", re.M)

keep = dict(re.findall(r'<LeftOut Include="([^"]+)" Reason="([^"]*)" />', open(props).read()))

def write(files):
    items = "".join(f'    <LeftOut Include="{f}" Reason="{keep[f]}" />\n' if f in keep else
                    f'    <LeftOut Include="{f}" />\n' for f in sorted(files))
    with open(props, "w") as fh:
        fh.write("<Project>\n  <!-- Files of LIS/src that stay out of the build for now (tools/leftout.py"
                 " writes this list); README.md says why. -->\n  <ItemGroup>\n" + items + "  </ItemGroup>\n</Project>\n")

out = set(keep)
write(out)
for _ in range(40):
    r = subprocess.run(["dotnet", "build", os.path.join(root, "LIS", "LIS.csproj"), "-v", "q", "-nologo"],
                       capture_output=True, text=True)
    bad = {p for p in err.findall(r.stdout) if p.startswith(src)}
    if r.returncode == 0:
        break
    if not bad:
        sys.stdout.write(r.stdout[-4000:])
        sys.exit("errors outside LIS/src: fix them first")
    out |= {"src\\" + os.path.relpath(p, src).replace("/", "\\") for p in bad}
    write(out)
    print(f"left out {len(out)} files", flush=True)
total = sum(len(f) for _, _, f in os.walk(src))
print(f"LIS builds with {total - len(out)} of {total} files; {len(out)} left out")
