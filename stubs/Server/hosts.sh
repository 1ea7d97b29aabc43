#!/usr/bin/env bash
# Stands in for the app's backend: maps the host names that the app's Config classes (012 src/Config) give its
# servers, and the school site that ActivityService calls, to 127.0.0.1 in /etc/hosts where they are missing, so
# the app reaches stubs/Server under those names.
set -euo pipefail
HOSTS="api.bopodastaging.example authapi.bopodastaging.example api.telvalin.example api.melmedex.example
academy-api.velmenix.example academy-authbff.velmenix.example www.school.example"
missing=""
for h in $HOSTS; do
  awk -v h="$h" '$1 == "127.0.0.1" { for (i = 2; i <= NF; i++) if ($i == h) f = 1 } END { exit !f }' /etc/hosts || missing="$missing $h"
done
if [ -n "$missing" ]; then echo "127.0.0.1$missing" >> /etc/hosts; fi
