#!/bin/sh
# Stand-in for the machine reboot (Restart-Computer): records that a reboot was requested instead
# of rebooting. Point Policy:RebootCommand at it, e.g.
#   & '/path/to/stubs/reboot/reboot.sh' '/tmp/reboots.log'
# Each call appends one line with the time to the file named by the first argument
# (default: ./reboot-requests.log).
log="${1:-./reboot-requests.log}"
echo "reboot requested $(date -u +%Y-%m-%dT%H:%M:%SZ)" >> "$log"
