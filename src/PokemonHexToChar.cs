/*
 * Converts between single bytes and text fragments through two public dictionaries: dico maps a
 * byte to its string, and reverseDico maps a string back to a byte. Both start empty, so an init
 * method must run before any lookup. InitSingleCharBreakLines writes a reduced table where most
 * non-letter bytes become "#", then inverts it into reverseDico. InitSingleCharBreakLines2 writes
 * fuller values, including multi-character tokens, for the same 162 byte keys, but only into dico.
 * Callers read the dictionaries directly.
 */
using System.Collections.Generic;

namespace Pokemon_Wikipedia
{
    /// <summary>
    /// Calling one init method after the other overwrites dico's values key by key rather than
    /// clearing it first.
    /// </summary>
    public class PokemonHexToChar
    {
        /// <summary>
        /// A byte that neither init method writes has no entry, for example 0x0A, 0x18, 0x1F, 0x2C,
        /// 0x2F to 0x33 and 0x37 to 0x50, so indexer lookups of such bytes throw
        /// KeyNotFoundException.
        /// </summary>
        public Dictionary<byte, string> dico = new Dictionary<byte, string>();
        /// <summary>
        /// Filled only by the loop at the end of InitSingleCharBreakLines. Several bytes share a
        /// value there, so this holds fewer entries than dico: only one byte survives for "#" and
        /// one for "'".
        /// </summary>
        public Dictionary<string, byte> reverseDico = new Dictionary<string, byte>();

        /// <summary>
        /// Keeps space, newline, the 52 ASCII letters and a handful of other symbols, and writes
        /// "#" for every other key; then rebuilds reverseDico from the result.
        /// </summary>
        public void InitSingleCharBreakLines()
        {
            dico[(byte)0x00] = " ";
            dico[(byte)0x01] = "#";
            dico[(byte)0x02] = "#";
            dico[(byte)0x03] = "#";
            dico[(byte)0x04] = "#";
            dico[(byte)0x05] = "#";
            dico[(byte)0x06] = "#";
            dico[(byte)0x07] = "#";
            dico[(byte)0x08] = "#";
            dico[(byte)0x09] = "#";
            dico[(byte)0x0B] = "#";
            dico[(byte)0x0C] = "#";
            dico[(byte)0x0D] = "#";
            dico[(byte)0x0E] = "#";
            dico[(byte)0x0F] = "#";
            dico[(byte)0x10] = "#";
            dico[(byte)0x11] = "#";
            dico[(byte)0x12] = "#";
            dico[(byte)0x13] = "#";
            dico[(byte)0x14] = "#";
            dico[(byte)0x15] = "#";
            dico[(byte)0x16] = "#";
            dico[(byte)0x17] = "#";
            dico[(byte)0x19] = "#";
            dico[(byte)0x1A] = "#";
            // é is the only accented letter kept in the reduced table, and the second table gives
            // this byte the same value.
            dico[(byte)0x1B] = "é";
            dico[(byte)0x1C] = "#";
            dico[(byte)0x1D] = "#";
            dico[(byte)0x1E] = "#";
            dico[(byte)0x20] = "#";
            dico[(byte)0x21] = "#";
            dico[(byte)0x22] = "#";
            dico[(byte)0x23] = "#";
            dico[(byte)0x24] = "#";
            dico[(byte)0x25] = "#";
            dico[(byte)0x26] = "#";
            dico[(byte)0x27] = "#";
            dico[(byte)0x28] = "#";
            dico[(byte)0x29] = "#";
            dico[(byte)0x2A] = "#";
            dico[(byte)0x2B] = "#";
            dico[(byte)0x2D] = "&";
            dico[(byte)0x2E] = "#";
            dico[(byte)0x34] = "#";
            dico[(byte)0x35] = "#";
            dico[(byte)0x36] = "#";
            dico[(byte)0x51] = "#";
            dico[(byte)0x52] = "#";
            dico[(byte)0x53] = "#";
            dico[(byte)0x54] = "#";
            dico[(byte)0x55] = "#";
            dico[(byte)0x56] = "#";
            dico[(byte)0x57] = "#";
            dico[(byte)0x58] = "#";
            dico[(byte)0x59] = "#";
            dico[(byte)0x5A] = "#";
            dico[(byte)0x5B] = "#";
            dico[(byte)0x5C] = "(";
            dico[(byte)0x5D] = ")";
            dico[(byte)0x68] = "#";
            dico[(byte)0x6F] = "#";
            dico[(byte)0x79] = "#";
            dico[(byte)0x7A] = "#";
            dico[(byte)0x7B] = "#";
            dico[(byte)0x7C] = "#";
            dico[(byte)0x85] = "#";
            dico[(byte)0x86] = "#";
            dico[(byte)0xA1] = "#";
            dico[(byte)0xA2] = "#";
            dico[(byte)0xA3] = "#";
            dico[(byte)0xA4] = "#";
            dico[(byte)0xA5] = "#";
            dico[(byte)0xA6] = "#";
            dico[(byte)0xA7] = "#";
            dico[(byte)0xA8] = "#";
            dico[(byte)0xA9] = "#";
            dico[(byte)0xAA] = "#";
            dico[(byte)0xAB] = "#";
            dico[(byte)0xAC] = "#";
            dico[(byte)0xAD] = ".";
            dico[(byte)0xAE] = "#";
            dico[(byte)0xAF] = "#";
            dico[(byte)0xB0] = "#";
            dico[(byte)0xB1] = "#";
            dico[(byte)0xB2] = "#";
            // 0xB3 and 0xB4 both decode to an apostrophe, so encoding an apostrophe through
            // reverseDico yields only one of them.
            dico[(byte)0xB3] = "'";
            dico[(byte)0xB4] = "'";
            dico[(byte)0xB5] = "#";
            dico[(byte)0xB6] = "#";
            dico[(byte)0xB7] = "#";
            dico[(byte)0xB8] = ",";
            dico[(byte)0xB9] = "#";
            dico[(byte)0xBA] = "#";
            // Uppercase letters are contiguous from 0xBB: a letter's byte is 0xBB plus its
            // zero-based alphabet position, e.g. 'C' is 0xBB + 2 = 0xBD. The second table uses the
            // same layout.
            dico[(byte)0xBB] = "A";
            dico[(byte)0xBC] = "B";
            dico[(byte)0xBD] = "C";
            dico[(byte)0xBE] = "D";
            dico[(byte)0xBF] = "E";
            dico[(byte)0xC0] = "F";
            dico[(byte)0xC1] = "G";
            dico[(byte)0xC2] = "H";
            dico[(byte)0xC3] = "I";
            dico[(byte)0xC4] = "J";
            dico[(byte)0xC5] = "K";
            dico[(byte)0xC6] = "L";
            dico[(byte)0xC7] = "M";
            dico[(byte)0xC8] = "N";
            dico[(byte)0xC9] = "O";
            dico[(byte)0xCA] = "P";
            dico[(byte)0xCB] = "Q";
            dico[(byte)0xCC] = "R";
            dico[(byte)0xCD] = "S";
            dico[(byte)0xCE] = "T";
            dico[(byte)0xCF] = "U";
            dico[(byte)0xD0] = "V";
            dico[(byte)0xD1] = "W";
            dico[(byte)0xD2] = "X";
            dico[(byte)0xD3] = "Y";
            dico[(byte)0xD4] = "Z";
            // Lowercase starts 26 bytes after 0xBB, at 0xD5: 'c' is 0xD5 + 2 = 0xD7 and 'z' is
            // 0xD5 + 25 = 0xEE.
            dico[(byte)0xD5] = "a";
            dico[(byte)0xD6] = "b";
            dico[(byte)0xD7] = "c";
            dico[(byte)0xD8] = "d";
            dico[(byte)0xD9] = "e";
            dico[(byte)0xDA] = "f";
            dico[(byte)0xDB] = "g";
            dico[(byte)0xDC] = "h";
            dico[(byte)0xDD] = "i";
            dico[(byte)0xDE] = "j";
            dico[(byte)0xDF] = "k";
            dico[(byte)0xE0] = "l";
            dico[(byte)0xE1] = "m";
            dico[(byte)0xE2] = "n";
            dico[(byte)0xE3] = "o";
            dico[(byte)0xE4] = "p";
            dico[(byte)0xE5] = "q";
            dico[(byte)0xE6] = "r";
            dico[(byte)0xE7] = "s";
            dico[(byte)0xE8] = "t";
            dico[(byte)0xE9] = "u";
            dico[(byte)0xEA] = "v";
            dico[(byte)0xEB] = "w";
            dico[(byte)0xEC] = "x";
            dico[(byte)0xED] = "y";
            dico[(byte)0xEE] = "z";
            // Every byte from 0xEF to 0xFE is a placeholder here; the second table gives them
            // symbols, umlauts and barred tokens.
            dico[(byte)0xEF] = "#";
            dico[(byte)0xF0] = "#";
            dico[(byte)0xF1] = "#";
            dico[(byte)0xF2] = "#";
            dico[(byte)0xF3] = "#";
            dico[(byte)0xF4] = "#";
            dico[(byte)0xF5] = "#";
            dico[(byte)0xF6] = "#";
            dico[(byte)0xF7] = "#";
            dico[(byte)0xF8] = "#";
            dico[(byte)0xF9] = "#";
            dico[(byte)0xFA] = "#";
            dico[(byte)0xFB] = "#";
            dico[(byte)0xFC] = "#";
            dico[(byte)0xFD] = "#";
            dico[(byte)0xFE] = "#";
            dico[(byte)0xFF] = "\n";
            // Inverts every entry of dico, including any added from outside this class, into
            // reverseDico. Where two bytes share a value, the one enumerated later replaces the
            // earlier, so "#" ends up keyed by a single byte.
            foreach(byte key in dico.Keys)
            {
                string value = dico[key];
                // The indexer is used rather than Add, so a repeated value replaces the previous
                // byte instead of throwing ArgumentException.
                reverseDico[value] = key;
            }
        }
        /// <summary>
        /// Writes accented letters, digits, punctuation and bracketed or barred tokens in place of
        /// the "#" placeholders. Only dico is written; reverseDico keeps whatever
        /// InitSingleCharBreakLines last stored, or stays empty if that method never ran.
        /// </summary>
        public void InitSingleCharBreakLines2()
        {
            dico[(byte)0x00] = " ";
            dico[(byte)0x01] = "À";
            dico[(byte)0x02] = "Á";
            dico[(byte)0x03] = "Â";
            dico[(byte)0x04] = "Ç";
            dico[(byte)0x05] = "È";
            dico[(byte)0x06] = "É";
            dico[(byte)0x07] = "Ê";
            dico[(byte)0x08] = "Ë";
            dico[(byte)0x09] = "Ì";
            dico[(byte)0x0B] = "Î";
            dico[(byte)0x0C] = "Ï";
            dico[(byte)0x0D] = "Ò";
            dico[(byte)0x0E] = "Ó";
            dico[(byte)0x0F] = "Ô";
            dico[(byte)0x10] = "Œ";
            dico[(byte)0x11] = "Ù";
            dico[(byte)0x12] = "Ú";
            dico[(byte)0x13] = "Û";
            dico[(byte)0x14] = "Ñ";
            dico[(byte)0x15] = "ß";
            dico[(byte)0x16] = "à";
            dico[(byte)0x17] = "á";
            dico[(byte)0x19] = "ç";
            dico[(byte)0x1A] = "è";
            dico[(byte)0x1B] = "é";
            dico[(byte)0x1C] = "ê";
            dico[(byte)0x1D] = "ë";
            dico[(byte)0x1E] = "ì";
            dico[(byte)0x20] = "î";
            dico[(byte)0x21] = "ï";
            dico[(byte)0x22] = "ò";
            dico[(byte)0x23] = "ó";
            dico[(byte)0x24] = "ô";
            dico[(byte)0x25] = "œ";
            dico[(byte)0x26] = "ù";
            dico[(byte)0x27] = "ú";
            dico[(byte)0x28] = "û";
            dico[(byte)0x29] = "ñ";
            dico[(byte)0x2A] = "º";
            dico[(byte)0x2B] = "ª";
            dico[(byte)0x2D] = "&";
            dico[(byte)0x2E] = "+";
            dico[(byte)0x34] = "[";
            dico[(byte)0x35] = "]";
            dico[(byte)0x36] = ";";
            dico[(byte)0x51] = "¿";
            dico[(byte)0x52] = "¡";
            // From 0x53 to 0x59 one byte decodes to a bracketed multi-character token, so decoded
            // text can be longer than the input: bytes 0x53 0x00 give "[pk] ", five characters
            // from two bytes.
            dico[(byte)0x53] = "[pk]";
            dico[(byte)0x54] = "[mn]";
            dico[(byte)0x55] = "[po]";
            dico[(byte)0x56] = "[ké]";
            dico[(byte)0x57] = "[bl]";
            dico[(byte)0x58] = "[oc]";
            dico[(byte)0x59] = "[k]";
            dico[(byte)0x5A] = "Í";
            dico[(byte)0x5B] = "%";
            dico[(byte)0x5C] = "(";
            dico[(byte)0x5D] = ")";
            dico[(byte)0x68] = "â";
            dico[(byte)0x6F] = "í";
            dico[(byte)0x79] = "[U]";
            dico[(byte)0x7A] = "[D]";
            dico[(byte)0x7B] = "[L]";
            dico[(byte)0x7C] = "[R]";
            dico[(byte)0x85] = "<";
            dico[(byte)0x86] = ">";
            // Digits are contiguous from 0xA1: digit d is byte 0xA1 + d, e.g. '7' is 0xA1 + 7 =
            // 0xA8.
            dico[(byte)0xA1] = "0";
            dico[(byte)0xA2] = "1";
            dico[(byte)0xA3] = "2";
            dico[(byte)0xA4] = "3";
            dico[(byte)0xA5] = "4";
            dico[(byte)0xA6] = "5";
            dico[(byte)0xA7] = "6";
            dico[(byte)0xA8] = "7";
            dico[(byte)0xA9] = "8";
            dico[(byte)0xAA] = "9";
            dico[(byte)0xAB] = "!";
            dico[(byte)0xAC] = "?";
            dico[(byte)0xAD] = ".";
            dico[(byte)0xAE] = "-";
            dico[(byte)0xAF] = "·";
            dico[(byte)0xB0] = "...";
            dico[(byte)0xB1] = "«";
            dico[(byte)0xB2] = "»";
            dico[(byte)0xB3] = "'";
            dico[(byte)0xB4] = "'";
            dico[(byte)0xB5] = "|m|";
            dico[(byte)0xB6] = "|f|";
            dico[(byte)0xB7] = "$";
            dico[(byte)0xB8] = ",";
            dico[(byte)0xB9] = "*";
            dico[(byte)0xBA] = "/";
            dico[(byte)0xBB] = "A";
            dico[(byte)0xBC] = "B";
            dico[(byte)0xBD] = "C";
            dico[(byte)0xBE] = "D";
            dico[(byte)0xBF] = "E";
            dico[(byte)0xC0] = "F";
            dico[(byte)0xC1] = "G";
            dico[(byte)0xC2] = "H";
            dico[(byte)0xC3] = "I";
            dico[(byte)0xC4] = "J";
            dico[(byte)0xC5] = "K";
            dico[(byte)0xC6] = "L";
            dico[(byte)0xC7] = "M";
            dico[(byte)0xC8] = "N";
            dico[(byte)0xC9] = "O";
            dico[(byte)0xCA] = "P";
            dico[(byte)0xCB] = "Q";
            dico[(byte)0xCC] = "R";
            dico[(byte)0xCD] = "S";
            dico[(byte)0xCE] = "T";
            dico[(byte)0xCF] = "U";
            dico[(byte)0xD0] = "V";
            dico[(byte)0xD1] = "W";
            dico[(byte)0xD2] = "X";
            dico[(byte)0xD3] = "Y";
            dico[(byte)0xD4] = "Z";
            dico[(byte)0xD5] = "a";
            dico[(byte)0xD6] = "b";
            dico[(byte)0xD7] = "c";
            dico[(byte)0xD8] = "d";
            dico[(byte)0xD9] = "e";
            dico[(byte)0xDA] = "f";
            dico[(byte)0xDB] = "g";
            dico[(byte)0xDC] = "h";
            dico[(byte)0xDD] = "i";
            dico[(byte)0xDE] = "j";
            dico[(byte)0xDF] = "k";
            dico[(byte)0xE0] = "l";
            dico[(byte)0xE1] = "m";
            dico[(byte)0xE2] = "n";
            dico[(byte)0xE3] = "o";
            dico[(byte)0xE4] = "p";
            dico[(byte)0xE5] = "q";
            dico[(byte)0xE6] = "r";
            dico[(byte)0xE7] = "s";
            dico[(byte)0xE8] = "t";
            dico[(byte)0xE9] = "u";
            dico[(byte)0xEA] = "v";
            dico[(byte)0xEB] = "w";
            dico[(byte)0xEC] = "x";
            dico[(byte)0xED] = "y";
            dico[(byte)0xEE] = "z";
            // Like 0xB5 and 0xB6, 0xEF and every byte from 0xF7 to 0xFF decode to a token wrapped
            // in vertical bars rather than a printable character.
            dico[(byte)0xEF] = "|>|";
            dico[(byte)0xF0] = ":";
            dico[(byte)0xF1] = "Ä";
            dico[(byte)0xF2] = "Ö";
            dico[(byte)0xF3] = "Ü";
            dico[(byte)0xF4] = "ä";
            dico[(byte)0xF5] = "ö";
            dico[(byte)0xF6] = "ü";
            dico[(byte)0xF7] = "|A|";
            dico[(byte)0xF8] = "|V|";
            dico[(byte)0xF9] = "|<|";
            dico[(byte)0xFA] = "|nb|";
            dico[(byte)0xFB] = "|nb2|";
            dico[(byte)0xFC] = "|FC|";
            dico[(byte)0xFD] = "|FD|";
            dico[(byte)0xFE] = "|br|";
            // Here 0xFF becomes "|end|" instead of the newline the reduced table gives it, and no
            // other byte in this table maps to "\n".
            dico[(byte)0xFF] = "|end|";
        }
    }
}
