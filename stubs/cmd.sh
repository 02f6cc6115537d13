#!/bin/sh
# Stand-in for the Windows command processor, which these machines lack. Started as
# "$COMSPEC /c FILE.bat", it runs the commands that Form1.Out_Batfile writes: @echo off,
# setlocal, endlocal, set, cd, for %%f in ( ... ) do ( ... ), echo TEXT > FILE,
# "PROGRAM" < FILE (a program named *.exe runs with mono) and exit. It reads the file as
# Shift_JIS (code page 932, where 0x5C is \) with CRLF line ends and takes \ as the path
# separator.
bat=$2
rc=0
nl='
'

trim() {
    s=${1#"${1%%[! ]*}"}
    printf '%s' "${s%"${s##*[! ]}"}"
}

# $1 with every $2 replaced by $3.
replace() {
    s=$1 r=
    while :; do
        case $s in
            *"$2"*) r=$r${s%%"$2"*}$3; s=${s#*"$2"} ;;
            *) break ;;
        esac
    done
    printf '%s' "$r$s"
}

# A cmd path as this machine's absolute path: quotes dropped, \ as /, X\.. as X's folder.
path() {
    p=$(trim "$1" | tr -d '"' | tr '\\' /)
    case $p in /*) ;; *) p=$PWD/$p ;; esac
    r=
    IFS=/
    set -f
    for s in $p; do
        case $s in
            ..) r=${r%/*} ;;
            . | '') ;;
            *) r=$r/$s ;;
        esac
    done
    printf '%s' "${r:-/}"
}

# The shell variable that holds the cmd variable $1, whose name ignores case.
var() {
    case $1 in
        '' | *[!A-Za-z0-9_]*) return 1 ;;
        *) printf 'v_%s' "$1" | tr A-Z a-z ;;
    esac
}

# %0 and %NAME% expanded as cmd expands them when it reads a line; %% stays for the for loop.
expand() {
    s=$1 r=
    while :; do
        case $s in *%*) ;; *) break ;; esac
        r=$r${s%%\%*}
        s=${s#*%}
        case $s in
            %*) r=$r%%; s=${s#%} ;;
            0*) r=$r$bat; s=${s#0} ;;
            *%*)
                n=$(var "${s%%\%*}") && eval "r=\$r\${$n-}"
                s=${s#*%} ;;
            *) r=$r% ;;
        esac
    done
    printf '%s' "$r$s"
}

# One command, its variables already expanded.
run() {
    line=$(trim "$1")
    case $line in
        '' | '@echo off' | setlocal | endlocal) ;;
        'set "'*=*'"') x=${line#set \"}; x=${x%\"}; n=$(var "${x%%=*}") && eval "$n=\${x#*=}" ;;
        'set '*=*) x=${line#set }; n=$(var "${x%%=*}") && eval "$n=\${x#*=}" ;;
        'cd /d '*) cd "$(path "${line#cd /d }")" || rc=1 ;;
        'cd '*) cd "$(path "${line#cd }")" || rc=1 ;;
        'echo '*'>'*) x=${line#echo }; printf '%s\r\n' "${x%>*}" > "$(path "${x##*>}")" ;;
        '"'*'"'*'<'*)
            x=${line#\"}; exe=$(path "${x%%\"*}"); in=$(path "${x#*<}")
            case $exe in
                *.[Ee][Xx][Ee]) mono "$exe" < "$in" ;;
                *) "$exe" < "$in" ;;
            esac
            rc=$? ;;
        exit) exit $rc ;;
        *) echo "'${line%% *}' is not recognized as an internal or external command." >&2; rc=9009 ;;
    esac
}

# for %%X in ( ITEMS ) do ( BODY ): BODY once for each item, %%~X without its quotes.
run_for() {
    v=${head#for %%}; v=${v%% *}
    items=${head#*(}; items=$(trim "${items%%)*}")
    while [ -n "$items" ]; do
        case $items in
            \"*\"*) x=${items#\"}; item=\"${x%%\"*}\"; items=${x#*\"} ;;
            *) item=${items%% *}; items=${items#"$item"} ;;
        esac
        items=$(trim "$items")
        bare=$(printf '%s' "$item" | tr -d '"')
        while IFS= read -r l; do
            run "$(replace "$(replace "$l" "%%~$v" "$bare")" "%%$v" "$item")"
        done <<EOF
$body
EOF
    done
}

text=$(iconv -f CP932 -t UTF-8 "$(path "$bat")" | tr -d '\r')
head=
while IFS= read -r line; do
    line=$(expand "$line")
    if [ -n "$head" ]; then
        case $(trim "$line") in
            ')') run_for; head= body= ;;
            *) body=$body$line$nl ;;
        esac
        continue
    fi
    case $(trim "$line") in
        'for %%'?' in ('*') do (') head=$(trim "$line") ;;
        *) run "$line" ;;
    esac
done <<EOF
$text
EOF
exit $rc
