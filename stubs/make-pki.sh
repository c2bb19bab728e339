#!/usr/bin/env bash
# Stand-in for the SDK's COM server: makes its demo PKI. A CA (trust/ca.crt), smart cards, each a
# PKCS#12 in readers/ named after its reader and locked with its PIN, and the time-stamping
# authority (tsa.p12, password "tsa"). Reader 3 holds a qualified certificate (QC statements, a
# user notice, a date of birth, a CA-issuers access method), reader 4 a qualified seal, and
# reader 5 a card of a CA that is not in trust/. Mono reads PKCS#12 only in the legacy form.
set -euo pipefail
cd "$(dirname "$0")"
work=$(mktemp -d)
trap 'rm -rf "$work"' EXIT
mkdir -p readers trust

openssl req -x509 -newkey rsa:2048 -nodes -sha256 -days 7300 -keyout "$work/ca.key" -out trust/ca.crt \
    -subj "/C=IT/O=Demo Trust Services/CN=Demo Root CA" \
    -addext "basicConstraints=critical,CA:true" -addext "keyUsage=critical,keyCertSign,cRLSign"

openssl req -x509 -newkey rsa:2048 -nodes -sha256 -days 7300 -keyout "$work/other.key" -out "$work/other.crt" \
    -subj "/C=IT/O=Other Trust Services/CN=Other Root CA" \
    -addext "basicConstraints=critical,CA:true" -addext "keyUsage=critical,keyCertSign,cRLSign"

# issue NAME SUBJECT EXTENSIONS PASSWORD P12 [CA]
issue() {
    ca=${6:-ca}
    cacrt=trust/ca.crt
    [ "$ca" = ca ] || cacrt="$work/$ca.crt"
    openssl req -newkey rsa:2048 -nodes -keyout "$work/$1.key" -out "$work/$1.csr" -subj "$2"
    printf '%b' "$3" > "$work/$1.ext"
    openssl x509 -req -in "$work/$1.csr" -CA "$cacrt" -CAkey "$work/$ca.key" -CAserial "$work/$ca.srl" -CAcreateserial \
        -sha256 -days 3650 -extfile "$work/$1.ext" -out "$work/$1.crt"
    openssl pkcs12 -export -legacy -inkey "$work/$1.key" -in "$work/$1.crt" -certfile "$cacrt" \
        -name "$1" -passout "pass:$4" -out "$5"
}

card="basicConstraints=CA:false\nkeyUsage=critical,digitalSignature,nonRepudiation\n"
issue card1 "/C=IT/O=Demo Company/GN=Mario/SN=Rossi/serialNumber=TINIT-RSSMRA80A01H501U/CN=Mario Rossi/emailAddress=mario.rossi@example.com" \
    "$card" 12345678 "readers/Demo Reader 1.p12"
issue card2 "/C=IT/O=Demo Company/GN=Anna/SN=Bianchi/serialNumber=TINIT-BNCNNA85M41F205X/CN=Anna Bianchi/emailAddress=anna.bianchi@example.com" \
    "$card" 87654321 "readers/Demo Reader 2.p12"
issue tsa "/C=IT/O=Demo Trust Services/CN=Demo Time Stamping Authority" \
    "basicConstraints=CA:false\nkeyUsage=critical,digitalSignature\nextendedKeyUsage=critical,timeStamping\n" tsa tsa.p12

# qcStatements: compliance, limit value EUR 1000, retention period 20 years, SSCD, type esign/eseal
qc=DER:304e3008060604008e4601013016060604008e460102300c1303455552020203e8020100300b060604008e4601030201143008060604008e4601043013060604008e4601063009060704008e460106
qualified="$card\nauthorityInfoAccess=caIssuers;URI:http://localhost/demo-ca.crt\ncertificatePolicies=@policy\n"
qualified+="1.3.6.1.5.5.7.1.3=${qc}01\n2.5.29.9=DER:301f301d06082b060105050709013111180f31393830303130313132303030305a\n"
qualified+="[policy]\npolicyIdentifier=1.3.6.1.4.1.99999.1\nuserNotice.1=@notice\n[notice]\nexplicitText=\"Qualified certificate|Demo use only\"\n"
issue card3 "/C=IT/O=Demo Company/GN=Giulia/SN=Verdi/serialNumber=TINIT-VRDGLI80A41H501X/CN=Giulia Verdi" \
    "$qualified" 11112222 "readers/Demo Reader 3.p12"
issue card4 "/C=IT/O=Demo Company/CN=Demo Company Seal" \
    "${card}authorityInfoAccess=caIssuers;URI:http://localhost/demo-ca.crt\n1.3.6.1.5.5.7.1.3=${qc}02\n" 33334444 "readers/Demo Reader 4.p12"
issue card5 "/C=IT/O=Other Company/CN=Luca Neri" "$card" 55556666 "readers/Demo Reader 5.p12" other
