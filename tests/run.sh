#!/bin/bash
# Builds four strong-named assemblies, runs GACTool beside them and reads Mono's GAC.
EXE=$(realpath bin/GACTool.exe); GAC=/usr/lib/mono/gac; NAMES="Connect.Interop Btil.Interop ConnectionMonitor TargetManagement.Core"
cd "$(mktemp -d)" && sn -q -k key.snk
for n in $NAMES; do echo "public class $n {}" | tr . _ > $n.cs; done
for n in Connect.Interop Btil.Interop TargetManagement.Core; do mcs -t:library -keyfile:key.snk $n.cs; done
mcs -t:library -keyfile:key.snk -out:ConnectionMonitor.exe ConnectionMonitor.cs
P=0; F=0
in_gac () { for n in $NAMES; do [ -d $GAC/$n ] && echo $n; done; }
check () { if [ "$2" == "$3" ]; then P=$((P+1)); else F=$((F+1)); echo "FAIL: $1"; fi; }
mono $EXE >/dev/null; check install "$(in_gac | wc -l)" 4
mono $EXE a b > out; check usage "$(in_gac | wc -l) $(wc -l < out) $(head -c 4 out)" "4 3 This"
mono $EXE -r >/dev/null; check remove "$(in_gac)" ""
echo "$P passed, $F failed"; [ $F == 0 ]
