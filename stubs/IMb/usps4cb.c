/* Stands in for the USPS4CB encoder library (usps4cb.dll), the Intelligent Mail barcode encoder the
   label code calls through DllImport, which can't be had here. The 002 project builds this file into
   libusps4cb.so, the name under which Mono loads "usps4cb.dll". It encodes as the USPS Intelligent
   Mail Barcode 4-State specification (USPS-B-3200) defines it: a 20-digit tracking code and a 0-, 5-,
   9- or 11-digit routing code in, the 65 bars out as letters (A ascender, D descender, F full,
   T tracker), and the encoder's error codes for bad input. */

enum {
    ENC_SUCCESS = 0,
    ENC_BAR_STRING_IS_NULL = 2,
    ENC_TRACK_STRING_IS_NULL = 7,
    ENC_ROUTE_STRING_IS_NULL = 8,
    ENC_TRACK_STRING_BAD_LENGTH = 9,
    ENC_TRACK_STRING_HAS_INVALID_DATA = 10,
    ENC_TRACK_STRING_HAS_INVALID_DIGIT2 = 11,
    ENC_ROUTE_STRING_BAD_LENGTH = 12,
    ENC_ROUTE_STRING_HAS_INVALID_DATA = 13
};

typedef unsigned __int128 u128;

/* Bar to character mapping (USPS-B-3200 Table 22): for each bar, the character (A-J) and bit whose
   value gives its descender, then those that give its ascender. */
static const char *const BarMap[65] = {
    "H2E3", "B10A0", "J12C8", "F5G11", "I9D1", "A1F12", "C5B8", "E4J11", "G3I10", "D9H6",
    "F11B4", "I5C12", "J10A2", "H1G7", "D6E9", "A3I6", "G4C7", "B1J9", "H10F2", "E0D8",
    "G2A4", "I11B0", "J8D12", "C6H7", "F1E10", "B12G9", "H3I0", "F8J7", "E6C10", "D4A5",
    "I4F7", "H11B9", "G0J6", "A6E8", "C1D2", "F9I12", "E11G1", "J5H4", "D3B2", "A7C0",
    "B3E1", "G10D5", "I7J4", "C11F6", "A8H12", "E2I1", "F10D0", "J3A9", "G5C4", "H8B7",
    "F0E5", "C3A10", "G12J2", "D11B6", "I8H9", "F4A11", "B5C2", "J1E12", "I3G6", "H0D7",
    "E7H5", "A12B11", "C9J0", "G8F3", "D10I2"
};

static int Digits(const char *s, int n)
{
    for (int i = 0; i < n; i++)
        if (s[i] < '0' || s[i] > '9') return 0;
    return 1;
}

static int Length(const char *s)
{
    int n = 0;
    while (s[n]) n++;
    return n;
}

/* The 13-bit characters with n bits set (Tables 19 and 20): each pair of a value and its 13-bit
   mirror image fills the table from the front, each value that is its own mirror from the back. */
static void NOf13Table(unsigned short *table, int n, int length)
{
    int lower = 0, upper = length - 1;
    for (unsigned v = 0; v < 8192; v++) {
        unsigned mirror = 0, bits = 0;
        for (int b = 0; b < 13; b++) {
            bits += (v >> b) & 1;
            mirror |= ((v >> b) & 1) << (12 - b);
        }
        if (bits != (unsigned)n || mirror < v) continue;
        if (mirror == v) table[upper--] = (unsigned short)v;
        else { table[lower++] = (unsigned short)v; table[lower++] = (unsigned short)mirror; }
    }
}

/* The 11-bit CRC (generator polynomial 0xF35) over the rightmost 102 bits of the 13 data bytes. */
static unsigned Crc11(const unsigned char *bytes)
{
    unsigned fcs = 0x7FF;
    for (int i = 0; i < 13; i++) {
        unsigned data = (unsigned)bytes[i] << 3;
        for (int b = 0; b < 8; b++, data <<= 1) {
            if (i == 0 && b < 2) continue;
            fcs = ((fcs ^ data) & 0x400) ? (fcs << 1) ^ 0xF35 : fcs << 1;
            fcs &= 0x7FF;
        }
    }
    return fcs;
}

int USPS4CB(const char *TrackString, const char *RouteString, char *BarString)
{
    static unsigned short table5[1287], table2[78];
    if (!BarString) return ENC_BAR_STRING_IS_NULL;
    if (!TrackString) return ENC_TRACK_STRING_IS_NULL;
    if (!RouteString) return ENC_ROUTE_STRING_IS_NULL;
    if (Length(TrackString) != 20) return ENC_TRACK_STRING_BAD_LENGTH;
    if (!Digits(TrackString, 20)) return ENC_TRACK_STRING_HAS_INVALID_DATA;
    if (TrackString[1] > '4') return ENC_TRACK_STRING_HAS_INVALID_DIGIT2;
    int routeLength = Length(RouteString);
    if (routeLength != 0 && routeLength != 5 && routeLength != 9 && routeLength != 11)
        return ENC_ROUTE_STRING_BAD_LENGTH;
    if (!Digits(RouteString, routeLength)) return ENC_ROUTE_STRING_HAS_INVALID_DATA;

    /* Step 1: the routing code as a number (Table 4), then the tracking code's digits. */
    u128 value = 0;
    for (int i = 0; i < routeLength; i++) value = value * 10 + (RouteString[i] - '0');
    if (routeLength == 5) value += 1;
    else if (routeLength == 9) value += 100000 + 1;
    else if (routeLength == 11) value += 1000000000 + 100000 + 1;
    value = value * 10 + (TrackString[0] - '0');
    value = value * 5 + (TrackString[1] - '0');
    for (int i = 2; i < 20; i++) value = value * 10 + (TrackString[i] - '0');

    /* Step 2: the frame check sequence of the 13 bytes. */
    unsigned char bytes[13];
    for (int i = 0; i < 13; i++) bytes[i] = (unsigned char)(value >> (8 * (12 - i)));
    unsigned fcs = Crc11(bytes);

    /* Step 3: codewords A (most significant) to J; J base 636, B to I base 1365. */
    unsigned codeword[10];
    codeword[9] = (unsigned)(value % 636);
    value /= 636;
    for (int i = 8; i >= 1; i--) {
        codeword[i] = (unsigned)(value % 1365);
        value /= 1365;
    }
    codeword[0] = (unsigned)value;

    /* Step 4: the orientation in J, the FCS's bit 10 in A. */
    codeword[9] *= 2;
    if (fcs & 0x400) codeword[0] += 659;

    /* Step 5: codewords to characters, each inverted where its FCS bit is set. */
    if (table5[0] == 0) {
        NOf13Table(table5, 5, 1287);
        NOf13Table(table2, 2, 78);
    }
    unsigned character[10];
    for (int i = 0; i < 10; i++) {
        character[i] = codeword[i] < 1287 ? table5[codeword[i]] : table2[codeword[i] - 1287];
        if (fcs & (1u << i)) character[i] = ~character[i] & 0x1FFF;
    }

    /* Step 6: characters to bars. */
    for (int bar = 0; bar < 65; bar++) {
        const char *p = BarMap[bar];
        int set[2];
        for (int half = 0; half < 2; half++) {
            int c = *p++ - 'A', bit = 0;
            while (*p >= '0' && *p <= '9') bit = bit * 10 + (*p++ - '0');
            set[half] = (character[c] >> bit) & 1;
        }
        BarString[bar] = set[0] ? (set[1] ? 'F' : 'D') : (set[1] ? 'A' : 'T');
    }
    BarString[65] = '\0';
    return ENC_SUCCESS;
}
