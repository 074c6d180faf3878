#!/bin/sh
# Runs its arguments in a private network namespace, so the box search's UDP broadcast stays there:
#   stubs/netns.sh xvfb-run -a dotnet test tests --no-build
#   stubs/netns.sh sh -c 'mono stubs/DeviceStub/bin/Debug/net48/DeviceStub.exe --ids 1 & mono src/bin/Debug/net48/System_Controller.exe'
# Needs root. Inside: lo up, an ifb interface "search0" with 10.200.0.1/16 (a mask the program's
# search accepts) shown as up, the broadcast route 255.255.255.255 through it, a second one
# "search1" with 10.201.0.1/16; NETNS_SEARCH=1.
[ -n "$NETNS_SEARCH" ] && exec "$@"
exec unshare -n -m sh -c '
set -e
mount --make-rprivate /
mount -t sysfs none /sys
ip link set lo up
echo up > /tmp/.netns-operstate.$$
for n in 0 1; do
    ip link add search$n type ifb
    ip addr add 10.20$n.0.1/16 dev search$n
    ip link set search$n up
    mount --bind /tmp/.netns-operstate.$$ /sys/class/net/search$n/operstate
done
ip route add broadcast 255.255.255.255 dev search0 table local
rm /tmp/.netns-operstate.$$
export NETNS_SEARCH=1
exec "$@"' netns "$@"
