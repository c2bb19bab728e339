#!/usr/bin/env bash
# Stand-in for the SDK's COM server: makes its demo PKI. A CA (trust/ca.crt), two smart cards,
# each a PKCS#12 in readers/ named after its reader and locked with its PIN, and the
# time-stamping authority (tsa.p12, password "tsa"). Mono reads PKCS#12 only in the legacy form.
set -euo pipefail
cd "$(dirname "$0")"
work=$(mktemp -d)
trap 'rm -rf "$work"' EXIT
mkdir -p readers trust

openssl req -x509 -newkey rsa:2048 -nodes -sha256 -days 7300 -keyout "$work/ca.key" -out trust/ca.crt \
    -subj "/C=IT/O=Demo Trust Services/CN=Demo Root CA" \
    -addext "basicConstraints=critical,CA:true" -addext "keyUsage=critical,keyCertSign,cRLSign"

# issue NAME SUBJECT EXTENSIONS PASSWORD P12
issue() {
    openssl req -newkey rsa:2048 -nodes -keyout "$work/$1.key" -out "$work/$1.csr" -subj "$2"
    printf '%b' "$3" > "$work/$1.ext"
    openssl x509 -req -in "$work/$1.csr" -CA trust/ca.crt -CAkey "$work/ca.key" -CAserial "$work/ca.srl" -CAcreateserial \
        -sha256 -days 3650 -extfile "$work/$1.ext" -out "$work/$1.crt"
    openssl pkcs12 -export -legacy -inkey "$work/$1.key" -in "$work/$1.crt" -certfile trust/ca.crt \
        -name "$1" -passout "pass:$4" -out "$5"
}

card="basicConstraints=CA:false\nkeyUsage=critical,digitalSignature,nonRepudiation\n"
issue card1 "/C=IT/O=Demo Company/GN=Mario/SN=Rossi/serialNumber=TINIT-RSSMRA80A01H501U/CN=Mario Rossi/emailAddress=mario.rossi@example.com" \
    "$card" 12345678 "readers/Demo Reader 1.p12"
issue card2 "/C=IT/O=Demo Company/GN=Anna/SN=Bianchi/serialNumber=TINIT-BNCNNA85M41F205X/CN=Anna Bianchi/emailAddress=anna.bianchi@example.com" \
    "$card" 87654321 "readers/Demo Reader 2.p12"
issue tsa "/C=IT/O=Demo Trust Services/CN=Demo Time Stamping Authority" \
    "basicConstraints=CA:false\nkeyUsage=critical,digitalSignature\nextendedKeyUsage=critical,timeStamping\n" tsa tsa.p12
