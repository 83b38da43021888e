#!/bin/bash
# Builds four strong-named assemblies, runs GACTool beside them and reads Mono's GAC.
EXE=$(realpath bin/GACTool.exe); GAC=/usr/lib/mono/gac; FILES="Connect.Interop.dll Btil.Interop.dll ConnectionMonitor.exe TargetManagement.Core.dll"
cd "$(mktemp -d)" && sn -q -k key.snk
echo "public class A {}" > a.cs
for f in $FILES; do mcs -t:library -keyfile:key.snk -out:$f a.cs; done
P=0; F=0
in_gac () { for f in $FILES; do [ -d $GAC/${f%.*} ] && echo $f; done; }
check () { if [ "$2" == "$3" ]; then P=$((P+1)); else F=$((F+1)); echo "FAIL: $1"; fi; }
mono $EXE >/dev/null; check install "$(in_gac | wc -l)" 4
mono $EXE a b > out; check usage "$(in_gac | wc -l) $(wc -l < out) $(head -c 4 out)" "4 3 This"
mono $EXE -r >/dev/null; check remove "$(in_gac)" ""
echo "$P passed, $F failed"; [ $F == 0 ]
