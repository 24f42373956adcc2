/*
 * Holds 716 text entries packed into one byte array, and returns each entry through its own
 * numbered accessor, which decodes it the first time it is called. The static constructor
 * allocates the string cache and then rewrites every byte of the packed array in place, XORing it
 * with its own index and with 170. This happens before any accessor can run, so Decode always
 * reads plain UTF-8. Each accessor reads its cache slot and, only when that slot is still null,
 * calls Decode with a fixed slot index, byte offset and byte length. Decode turns that byte range
 * into a string, stores it in the slot and returns it. The ranges sit back to back: each offset is
 * the previous offset plus the previous length, from byte 0 up to byte 16995.
 */
using System.Runtime.InteropServices;
using System.Text;

#pragma warning disable 1591

namespace App.Strings
{
    /// <summary>
    /// All state is static and the class has no instance fields, so the layout attribute has no
    /// fields to arrange. The two static arrays below are filled by the static constructor, and
    /// every accessor reads through them.
    /// </summary>
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class StringTable
    {
        /// <summary>
        /// Packed bytes for every entry, stored in entry order. They hold masked values until the
        /// static constructor's loop rewrites each byte in place; from then on Decode reads UTF-8
        /// text from them. Entries are found only through the offset and length constants in the
        /// accessors, so the byte order here must stay in step with those constants.
        /// </summary>
        internal static byte[] EncodedBytes;
        /// <summary>
        /// One slot per accessor, indexed 0 to 715. A null slot means that entry has not been
        /// decoded yet. Because the accessors test with ??, a slot holding the empty string counts
        /// as filled; entry 61 ends up in that state.
        /// </summary>
        internal static string[] StringCache;

        /// <summary>
        /// Builds the string for one entry from length bytes starting at offset, records it in
        /// cache slot index and returns it. It checks nothing itself. It is private, and every call
        /// shown passes constants, with index equal to the number in the calling accessor's name.
        /// </summary>
        private static string Decode(int index, int offset, int length)
        {
            // Length counts bytes, not characters. A UTF-8 sequence of two or three bytes becomes
            // one char and a four-byte sequence becomes two, so the string can be shorter than
            // length. A length of 0 yields an empty string. Invalid sequences come back as U+FFFD
            // replacement characters from Encoding.UTF8 rather than as an exception. If offset
            // plus length ran past the array end, GetString would throw
            // ArgumentOutOfRangeException and the slot would stay null.
            string value = Encoding.UTF8.GetString(EncodedBytes, offset, length);

            // Storing the string before returning it is what lets later calls to the same accessor
            // skip decoding, because their ?? then finds a non-null slot. Two threads making the
            // first call at the same moment can both reach this line; each stores its own string
            // of equal content, and the last write stays in the slot.
            StringCache[index] = value;

            // The caller gets the same reference that was just cached. Later calls to the accessor
            // therefore return that same object, unless an overlapping first call replaced the
            // slot.
            return value;
        }

        /// <summary>
        /// Entry 0 is bytes 0 through 27, 28 bytes in all. The first call finds slot 0 null and
        /// runs Decode(0, 0, 28). Every later call returns the stored string without reading the
        /// byte array again.
        /// </summary>
        public static string CachedString0()
        {
            // The right side of ?? is evaluated only when slot 0 reads null, so Decode runs at
            // most once for this slot, apart from overlapping first calls.
            return StringCache[0] ?? Decode(0, 0, 28);
        }

        /// <summary>
        /// Entry 1 starts at byte 28, exactly where entry 0 ends (0 + 28), and its 24 bytes run to
        /// byte 51. When the constructor unmasked byte 28, the mask was 28 ^ 170 = 182.
        /// </summary>
        public static string CachedString1()
        {
            // The first argument, 1, must equal the slot read on the left of ??. If the two
            // differed, the string would be stored in another slot, slot 1 would stay null, and
            // this accessor would decode again on every call.
            return StringCache[1] ?? Decode(1, 28, 24);
        }

        /// <summary>
        /// Entry 2 starts at 28 + 24 = 52. Its 39 bytes end at 90, so entry 3 begins at 91.
        /// </summary>
        public static string CachedString2()
        {
            return StringCache[2] ?? Decode(2, 52, 39);
        }

        /// <summary>
        /// Entry 3 is only 2 bytes, 91 and 92. Valid UTF-8 here gives one char if the two bytes
        /// form one sequence, or two chars if each byte is a one-byte character.
        /// </summary>
        public static string CachedString3()
        {
            return StringCache[3] ?? Decode(3, 91, 2);
        }

        /// <summary>
        /// Entry 4 starts at 91 + 2 = 93 and takes 40 bytes, through byte 132.
        /// </summary>
        public static string CachedString4()
        {
            return StringCache[4] ?? Decode(4, 93, 40);
        }

        /// <summary>
        /// Entry 5 starts at 93 + 40 = 133, and its 15 bytes end at 147.
        /// </summary>
        public static string CachedString5()
        {
            return StringCache[5] ?? Decode(5, 133, 15);
        }

        /// <summary>
        /// Entry 6 starts at 133 + 15 = 148 and has 22 bytes; its last byte is 169.
        /// </summary>
        public static string CachedString6()
        {
            return StringCache[6] ?? Decode(6, 148, 22);
        }

        /// <summary>
        /// Entry 7 begins at 148 + 22 = 170 and spans 29 bytes, to 198.
        /// </summary>
        public static string CachedString7()
        {
            return StringCache[7] ?? Decode(7, 170, 29);
        }

        /// <summary>
        /// Entry 8 begins at 170 + 29 = 199 and runs 19 bytes, to 217.
        /// </summary>
        public static string CachedString8()
        {
            return StringCache[8] ?? Decode(8, 199, 19);
        }

        /// <summary>
        /// Entry 9 starts at 199 + 19 = 218 and, at 67 bytes, reaches 284. It crosses index 256,
        /// where the XOR mask starts over: byte 256 was unmasked with 170, the same mask as byte 0,
        /// because only the low eight bits of i ^ 170 survive the cast to byte.
        /// </summary>
        public static string CachedString9()
        {
            return StringCache[9] ?? Decode(9, 218, 67);
        }

        /// <summary>
        /// Entry 10 follows at 218 + 67 = 285 with 13 bytes, through 297.
        /// </summary>
        public static string CachedString10()
        {
            return StringCache[10] ?? Decode(10, 285, 13);
        }

        /// <summary>
        /// Entry 11 is 6 bytes, from 285 + 13 = 298 to 303.
        /// </summary>
        public static string CachedString11()
        {
            return StringCache[11] ?? Decode(11, 298, 6);
        }

        /// <summary>
        /// Entry 12 holds 5 bytes, from 298 + 6 = 304 through 308.
        /// </summary>
        public static string CachedString12()
        {
            return StringCache[12] ?? Decode(12, 304, 5);
        }

        /// <summary>
        /// Entry 13 starts at 304 + 5 = 309 and runs 14 bytes, to 322.
        /// </summary>
        public static string CachedString13()
        {
            return StringCache[13] ?? Decode(13, 309, 14);
        }

        /// <summary>
        /// Entry 14 starts at 309 + 14 = 323 and takes 15 bytes, to 337.
        /// </summary>
        public static string CachedString14()
        {
            return StringCache[14] ?? Decode(14, 323, 15);
        }

        /// <summary>
        /// Entry 15 takes 6 bytes, starting at 323 + 15 = 338.
        /// </summary>
        public static string CachedString15()
        {
            return StringCache[15] ?? Decode(15, 338, 6);
        }

        /// <summary>
        /// Entry 16 starts at 338 + 6 = 344 and also has 6 bytes, ending at 349.
        /// </summary>
        public static string CachedString16()
        {
            return StringCache[16] ?? Decode(16, 344, 6);
        }

        /// <summary>
        /// Entry 17 starts at 344 + 6 = 350; its 22 bytes end at 371.
        /// </summary>
        public static string CachedString17()
        {
            return StringCache[17] ?? Decode(17, 350, 22);
        }

        /// <summary>
        /// Entry 18 starts at 350 + 22 = 372 and has 6 bytes, 372 to 377.
        /// </summary>
        public static string CachedString18()
        {
            return StringCache[18] ?? Decode(18, 372, 6);
        }

        /// <summary>
        /// Entry 19 starts at 372 + 6 = 378 and has 13 bytes, ending at 390.
        /// </summary>
        public static string CachedString19()
        {
            return StringCache[19] ?? Decode(19, 378, 13);
        }

        /// <summary>
        /// Entry 20 starts at 378 + 13 = 391 and has 16 bytes, ending at 406.
        /// </summary>
        public static string CachedString20()
        {
            return StringCache[20] ?? Decode(20, 391, 16);
        }

        /// <summary>
        /// Entry 21 starts at 391 + 16 = 407 and has 6 bytes.
        /// </summary>
        public static string CachedString21()
        {
            return StringCache[21] ?? Decode(21, 407, 6);
        }

        /// <summary>
        /// Entry 22 starts at 407 + 6 = 413 and runs 7 bytes, to 419.
        /// </summary>
        public static string CachedString22()
        {
            return StringCache[22] ?? Decode(22, 413, 7);
        }

        /// <summary>
        /// Entry 23 starts at 413 + 7 = 420 and has 12 bytes, to 431.
        /// </summary>
        public static string CachedString23()
        {
            return StringCache[23] ?? Decode(23, 420, 12);
        }

        /// <summary>
        /// Entry 24 is a 2-byte entry at 420 + 12 = 432, covering bytes 432 and 433.
        /// </summary>
        public static string CachedString24()
        {
            return StringCache[24] ?? Decode(24, 432, 2);
        }

        /// <summary>
        /// Entry 25 begins at 432 + 2 = 434 and has 16 bytes, to 449.
        /// </summary>
        public static string CachedString25()
        {
            return StringCache[25] ?? Decode(25, 434, 16);
        }

        /// <summary>
        /// Entry 26 starts at 434 + 16 = 450 and has 6 bytes, to 455.
        /// </summary>
        public static string CachedString26()
        {
            return StringCache[26] ?? Decode(26, 450, 6);
        }

        /// <summary>
        /// Entry 27 starts at 450 + 6 = 456 and runs 13 bytes, to 468.
        /// </summary>
        public static string CachedString27()
        {
            return StringCache[27] ?? Decode(27, 456, 13);
        }

        /// <summary>
        /// Entry 28 starts at 456 + 13 = 469 and has 6 bytes.
        /// </summary>
        public static string CachedString28()
        {
            return StringCache[28] ?? Decode(28, 469, 6);
        }

        /// <summary>
        /// Entry 29 has 4 bytes, 475 to 478, starting at 469 + 6. As valid UTF-8 these yield two to
        /// four chars, since one four-byte sequence becomes a surrogate pair.
        /// </summary>
        public static string CachedString29()
        {
            return StringCache[29] ?? Decode(29, 475, 4);
        }

        /// <summary>
        /// Entry 30 starts at 475 + 4 = 479 and has 6 bytes, to 484.
        /// </summary>
        public static string CachedString30()
        {
            return StringCache[30] ?? Decode(30, 479, 6);
        }

        /// <summary>
        /// Entry 31 starts at 479 + 6 = 485 and has 7 bytes, to 491.
        /// </summary>
        public static string CachedString31()
        {
            return StringCache[31] ?? Decode(31, 485, 7);
        }

        /// <summary>
        /// Entry 32 starts at 485 + 7 = 492 and has 13 bytes, ending at 504.
        /// </summary>
        public static string CachedString32()
        {
            return StringCache[32] ?? Decode(32, 492, 13);
        }

        /// <summary>
        /// Entry 33 starts at 492 + 13 = 505 and has 6 bytes.
        /// </summary>
        public static string CachedString33()
        {
            return StringCache[33] ?? Decode(33, 505, 6);
        }

        /// <summary>
        /// Entry 34 starts at 505 + 6 = 511 and runs 11 bytes, to 521. It spans byte 512, where the
        /// mask is 170 again, as at bytes 0 and 256.
        /// </summary>
        public static string CachedString34()
        {
            return StringCache[34] ?? Decode(34, 511, 11);
        }

        /// <summary>
        /// Entry 35 starts at 511 + 11 = 522 and has 8 bytes, to 529.
        /// </summary>
        public static string CachedString35()
        {
            return StringCache[35] ?? Decode(35, 522, 8);
        }

        /// <summary>
        /// Entry 36 starts at 522 + 8 = 530 and has 5 bytes, to 534.
        /// </summary>
        public static string CachedString36()
        {
            return StringCache[36] ?? Decode(36, 530, 5);
        }

        /// <summary>
        /// Entry 37 starts at 530 + 5 = 535 and has 14 bytes, to 548.
        /// </summary>
        public static string CachedString37()
        {
            return StringCache[37] ?? Decode(37, 535, 14);
        }

        /// <summary>
        /// Entry 38 starts at 535 + 14 = 549 and has 6 bytes.
        /// </summary>
        public static string CachedString38()
        {
            return StringCache[38] ?? Decode(38, 549, 6);
        }

        /// <summary>
        /// Entry 39 starts at 549 + 6 = 555 and has 13 bytes, to 567.
        /// </summary>
        public static string CachedString39()
        {
            return StringCache[39] ?? Decode(39, 555, 13);
        }

        /// <summary>
        /// Entry 40 starts at 555 + 13 = 568 and has 10 bytes, to 577.
        /// </summary>
        public static string CachedString40()
        {
            return StringCache[40] ?? Decode(40, 568, 10);
        }

        /// <summary>
        /// Entry 41 starts at 568 + 10 = 578 and also has 10 bytes, to 587.
        /// </summary>
        public static string CachedString41()
        {
            return StringCache[41] ?? Decode(41, 578, 10);
        }

        /// <summary>
        /// Entry 42 starts at 578 + 10 = 588 and has 14 bytes, to 601.
        /// </summary>
        public static string CachedString42()
        {
            return StringCache[42] ?? Decode(42, 588, 14);
        }

        /// <summary>
        /// Entry 43 starts at 588 + 14 = 602 and, at 119 bytes, runs to 720, the longest range so
        /// far. Its first byte was unmasked with 240, because 602 has low byte 90 and 90 ^ 170 =
        /// 240.
        /// </summary>
        public static string CachedString43()
        {
            return StringCache[43] ?? Decode(43, 602, 119);
        }

        /// <summary>
        /// Entry 44 starts at 602 + 119 = 721 and has 7 bytes.
        /// </summary>
        public static string CachedString44()
        {
            return StringCache[44] ?? Decode(44, 721, 7);
        }

        /// <summary>
        /// Entry 45 starts at 721 + 7 = 728 and has 88 bytes, through 815.
        /// </summary>
        public static string CachedString45()
        {
            return StringCache[45] ?? Decode(45, 728, 88);
        }

        /// <summary>
        /// Entry 46 starts at 728 + 88 = 816 and has 27 bytes, to 842.
        /// </summary>
        public static string CachedString46()
        {
            return StringCache[46] ?? Decode(46, 816, 27);
        }

        /// <summary>
        /// Entry 47 starts at 816 + 27 = 843 and has 20 bytes, to 862.
        /// </summary>
        public static string CachedString47()
        {
            return StringCache[47] ?? Decode(47, 843, 20);
        }

        /// <summary>
        /// Entry 48 starts at 843 + 20 = 863 and has 17 bytes, to 879.
        /// </summary>
        public static string CachedString48()
        {
            return StringCache[48] ?? Decode(48, 863, 17);
        }

        /// <summary>
        /// Entry 49 starts at 863 + 17 = 880 and has 22 bytes, to 901.
        /// </summary>
        public static string CachedString49()
        {
            return StringCache[49] ?? Decode(49, 880, 22);
        }

        /// <summary>
        /// Entry 50 starts at 880 + 22 = 902 and has 21 bytes, to 922.
        /// </summary>
        public static string CachedString50()
        {
            return StringCache[50] ?? Decode(50, 902, 21);
        }

        /// <summary>
        /// Entry 51 starts at 902 + 21 = 923 and has 9 bytes, to 931.
        /// </summary>
        public static string CachedString51()
        {
            return StringCache[51] ?? Decode(51, 923, 9);
        }

        /// <summary>
        /// Entry 52 starts at 923 + 9 = 932 and has 11 bytes, to 942.
        /// </summary>
        public static string CachedString52()
        {
            return StringCache[52] ?? Decode(52, 932, 11);
        }

        /// <summary>
        /// Entry 53 starts at 932 + 11 = 943 and has 12 bytes, to 954.
        /// </summary>
        public static string CachedString53()
        {
            return StringCache[53] ?? Decode(53, 943, 12);
        }

        /// <summary>
        /// Entry 54 starts at 943 + 12 = 955 and has 19 bytes, to 973.
        /// </summary>
        public static string CachedString54()
        {
            return StringCache[54] ?? Decode(54, 955, 19);
        }

        /// <summary>
        /// Entry 55 starts at 955 + 19 = 974 and has 16 bytes, to 989.
        /// </summary>
        public static string CachedString55()
        {
            return StringCache[55] ?? Decode(55, 974, 16);
        }

        /// <summary>
        /// Entry 56 starts at 974 + 16 = 990 and has 21 bytes, to 1010.
        /// </summary>
        public static string CachedString56()
        {
            return StringCache[56] ?? Decode(56, 990, 21);
        }

        /// <summary>
        /// Entry 57 starts at 990 + 21 = 1011 and has 7 bytes.
        /// </summary>
        public static string CachedString57()
        {
            return StringCache[57] ?? Decode(57, 1011, 7);
        }

        /// <summary>
        /// Entry 58 starts at 1011 + 7 = 1018 and also has 7 bytes, to 1024.
        /// </summary>
        public static string CachedString58()
        {
            return StringCache[58] ?? Decode(58, 1018, 7);
        }

        /// <summary>
        /// Entry 59 starts at 1018 + 7 = 1025 and has 11 bytes, to 1035.
        /// </summary>
        public static string CachedString59()
        {
            return StringCache[59] ?? Decode(59, 1025, 11);
        }

        /// <summary>
        /// Entry 60 starts at 1025 + 11 = 1036 and has 14 bytes, ending at 1049.
        /// </summary>
        public static string CachedString60()
        {
            return StringCache[60] ?? Decode(60, 1036, 14);
        }

        /// <summary>
        /// Entry 61 has length 0 at offset 1036 + 14 = 1050, so Decode reads no bytes and returns
        /// the empty string. Since the empty string is not null, slot 61 counts as filled after the
        /// first call, and later calls return it straight from the cache.
        /// </summary>
        public static string CachedString61()
        {
            // The call still passes a valid offset, and GetString accepts offset 1050 with a count
            // of 0 because the array extends past that position.
            return StringCache[61] ?? Decode(61, 1050, 0);
        }

        /// <summary>
        /// Entry 62 also starts at 1050, because entry 61 consumed no bytes; its 36 bytes run to
        /// 1085.
        /// </summary>
        public static string CachedString62()
        {
            return StringCache[62] ?? Decode(62, 1050, 36);
        }

        /// <summary>
        /// Entry 63 starts at 1050 + 36 = 1086 and has 7 bytes.
        /// </summary>
        public static string CachedString63()
        {
            return StringCache[63] ?? Decode(63, 1086, 7);
        }

        /// <summary>
        /// Entry 64 starts at 1086 + 7 = 1093 and also has 7 bytes, to 1099.
        /// </summary>
        public static string CachedString64()
        {
            return StringCache[64] ?? Decode(64, 1093, 7);
        }

        /// <summary>
        /// Entry 65 starts at 1093 + 7 = 1100 and has 6 bytes.
        /// </summary>
        public static string CachedString65()
        {
            return StringCache[65] ?? Decode(65, 1100, 6);
        }

        /// <summary>
        /// Entry 66 starts at 1100 + 6 = 1106 and has 28 bytes, to 1133.
        /// </summary>
        public static string CachedString66()
        {
            return StringCache[66] ?? Decode(66, 1106, 28);
        }

        /// <summary>
        /// Entry 67 starts at 1106 + 28 = 1134 and, at 75 bytes, ends at 1208.
        /// </summary>
        public static string CachedString67()
        {
            return StringCache[67] ?? Decode(67, 1134, 75);
        }

        /// <summary>
        /// Entry 68 starts at 1134 + 75 = 1209 and has 22 bytes, to 1230.
        /// </summary>
        public static string CachedString68()
        {
            return StringCache[68] ?? Decode(68, 1209, 22);
        }

        /// <summary>
        /// Entry 69 starts at 1209 + 22 = 1231 and has 19 bytes, to 1249.
        /// </summary>
        public static string CachedString69()
        {
            return StringCache[69] ?? Decode(69, 1231, 19);
        }

        /// <summary>
        /// Entry 70 starts at 1231 + 19 = 1250 and has 38 bytes, to 1287.
        /// </summary>
        public static string CachedString70()
        {
            return StringCache[70] ?? Decode(70, 1250, 38);
        }

        /// <summary>
        /// Entry 71 starts at 1250 + 38 = 1288 and has 42 bytes, to 1329.
        /// </summary>
        public static string CachedString71()
        {
            return StringCache[71] ?? Decode(71, 1288, 42);
        }

        /// <summary>
        /// Entry 72 starts at 1288 + 42 = 1330 and has 31 bytes, ending at 1360.
        /// </summary>
        public static string CachedString72()
        {
            return StringCache[72] ?? Decode(72, 1330, 31);
        }

        /// <summary>
        /// Entry 73 is the single byte 1361 (1330 + 31). One byte gives one char: the ASCII
        /// character itself if its value is below 128, otherwise U+FFFD, because a lone byte of 128
        /// or more is not valid UTF-8.
        /// </summary>
        public static string CachedString73()
        {
            return StringCache[73] ?? Decode(73, 1361, 1);
        }

        /// <summary>
        /// Entry 74 starts right after the one-byte entry, at 1361 + 1 = 1362, and has 19 bytes.
        /// </summary>
        public static string CachedString74()
        {
            return StringCache[74] ?? Decode(74, 1362, 19);
        }

        /// <summary>
        /// Entry 75 starts at 1362 + 19 = 1381 and has 9 bytes, to 1389.
        /// </summary>
        public static string CachedString75()
        {
            return StringCache[75] ?? Decode(75, 1381, 9);
        }

        /// <summary>
        /// Entry 76 starts at 1381 + 9 = 1390 and has 48 bytes, to 1437.
        /// </summary>
        public static string CachedString76()
        {
            return StringCache[76] ?? Decode(76, 1390, 48);
        }

        /// <summary>
        /// Entry 77 starts at 1390 + 48 = 1438 and has 65 bytes, to 1502.
        /// </summary>
        public static string CachedString77()
        {
            return StringCache[77] ?? Decode(77, 1438, 65);
        }

        /// <summary>
        /// Entry 78 starts at 1438 + 65 = 1503 and has 15 bytes.
        /// </summary>
        public static string CachedString78()
        {
            return StringCache[78] ?? Decode(78, 1503, 15);
        }

        /// <summary>
        /// Entry 79 starts at 1503 + 15 = 1518 and has 13 bytes.
        /// </summary>
        public static string CachedString79()
        {
            return StringCache[79] ?? Decode(79, 1518, 13);
        }

        /// <summary>
        /// Entry 80 starts at 1518 + 13 = 1531 and has 14 bytes, to 1544.
        /// </summary>
        public static string CachedString80()
        {
            return StringCache[80] ?? Decode(80, 1531, 14);
        }

        /// <summary>
        /// Entry 81 starts at 1531 + 14 = 1545 and has 31 bytes, ending at 1575.
        /// </summary>
        public static string CachedString81()
        {
            return StringCache[81] ?? Decode(81, 1545, 31);
        }

        /// <summary>
        /// Entry 82 is one byte, at 1545 + 31 = 1576, and decodes to exactly one char.
        /// </summary>
        public static string CachedString82()
        {
            return StringCache[82] ?? Decode(82, 1576, 1);
        }

        /// <summary>
        /// Entry 83 starts at 1576 + 1 = 1577 and has 9 bytes.
        /// </summary>
        public static string CachedString83()
        {
            return StringCache[83] ?? Decode(83, 1577, 9);
        }

        /// <summary>
        /// Entry 84 starts at 1577 + 9 = 1586 and has 6 bytes.
        /// </summary>
        public static string CachedString84()
        {
            return StringCache[84] ?? Decode(84, 1586, 6);
        }

        /// <summary>
        /// Entry 85 starts at 1586 + 6 = 1592 and has 10 bytes.
        /// </summary>
        public static string CachedString85()
        {
            return StringCache[85] ?? Decode(85, 1592, 10);
        }

        /// <summary>
        /// Entry 86 starts at 1592 + 10 = 1602 and has 8 bytes.
        /// </summary>
        public static string CachedString86()
        {
            return StringCache[86] ?? Decode(86, 1602, 8);
        }

        /// <summary>
        /// Entry 87 starts at 1602 + 8 = 1610 and has 11 bytes.
        /// </summary>
        public static string CachedString87()
        {
            return StringCache[87] ?? Decode(87, 1610, 11);
        }

        /// <summary>
        /// Entry 88 starts at 1610 + 11 = 1621 and has 14 bytes.
        /// </summary>
        public static string CachedString88()
        {
            return StringCache[88] ?? Decode(88, 1621, 14);
        }

        /// <summary>
        /// Entry 89 starts at 1621 + 14 = 1635 and has 5 bytes.
        /// </summary>
        public static string CachedString89()
        {
            return StringCache[89] ?? Decode(89, 1635, 5);
        }

        /// <summary>
        /// Entry 90 starts at 1635 + 5 = 1640 and has 9 bytes.
        /// </summary>
        public static string CachedString90()
        {
            return StringCache[90] ?? Decode(90, 1640, 9);
        }

        /// <summary>
        /// Entry 91 starts at 1640 + 9 = 1649 and has 16 bytes, to 1664.
        /// </summary>
        public static string CachedString91()
        {
            return StringCache[91] ?? Decode(91, 1649, 16);
        }

        /// <summary>
        /// Entry 92 is 2 bytes, 1665 and 1666, right after 1649 + 16.
        /// </summary>
        public static string CachedString92()
        {
            return StringCache[92] ?? Decode(92, 1665, 2);
        }

        /// <summary>
        /// Entry 93 starts at 1665 + 2 = 1667 and has 33 bytes, to 1699.
        /// </summary>
        public static string CachedString93()
        {
            return StringCache[93] ?? Decode(93, 1667, 33);
        }

        /// <summary>
        /// Entry 94 starts at 1667 + 33 = 1700 and has 15 bytes.
        /// </summary>
        public static string CachedString94()
        {
            return StringCache[94] ?? Decode(94, 1700, 15);
        }

        /// <summary>
        /// Entry 95 starts at 1700 + 15 = 1715 and has 54 bytes, ending at 1768.
        /// </summary>
        public static string CachedString95()
        {
            return StringCache[95] ?? Decode(95, 1715, 54);
        }

        /// <summary>
        /// Entry 96 starts at 1715 + 54 = 1769 and has 49 bytes, ending at 1817.
        /// </summary>
        public static string CachedString96()
        {
            return StringCache[96] ?? Decode(96, 1769, 49);
        }

        /// <summary>
        /// Entry 97 starts at 1769 + 49 = 1818 and has 11 bytes.
        /// </summary>
        public static string CachedString97()
        {
            return StringCache[97] ?? Decode(97, 1818, 11);
        }

        /// <summary>
        /// Entry 98 starts at 1818 + 11 = 1829 and has 24 bytes.
        /// </summary>
        public static string CachedString98()
        {
            return StringCache[98] ?? Decode(98, 1829, 24);
        }

        /// <summary>
        /// Entry 99 starts at 1829 + 24 = 1853 and has 21 bytes.
        /// </summary>
        public static string CachedString99()
        {
            return StringCache[99] ?? Decode(99, 1853, 21);
        }

        /// <summary>
        /// Entry 100 starts at 1853 + 21 = 1874 and has 15 bytes. From here on, as before, the
        /// number in the name, the slot index and Decode's first argument are all 100.
        /// </summary>
        public static string CachedString100()
        {
            return StringCache[100] ?? Decode(100, 1874, 15);
        }

        /// <summary>
        /// Entry 101 starts at 1874 + 15 = 1889 and has 19 bytes.
        /// </summary>
        public static string CachedString101()
        {
            return StringCache[101] ?? Decode(101, 1889, 19);
        }

        /// <summary>
        /// Entry 102 starts at 1889 + 19 = 1908 and has 8 bytes.
        /// </summary>
        public static string CachedString102()
        {
            return StringCache[102] ?? Decode(102, 1908, 8);
        }

        /// <summary>
        /// Entry 103 starts at 1908 + 8 = 1916 and also has 8 bytes.
        /// </summary>
        public static string CachedString103()
        {
            return StringCache[103] ?? Decode(103, 1916, 8);
        }

        /// <summary>
        /// Entry 104 starts at 1916 + 8 = 1924 and has 7 bytes.
        /// </summary>
        public static string CachedString104()
        {
            return StringCache[104] ?? Decode(104, 1924, 7);
        }

        /// <summary>
        /// Entry 105 starts at 1924 + 7 = 1931 and has 4 bytes.
        /// </summary>
        public static string CachedString105()
        {
            return StringCache[105] ?? Decode(105, 1931, 4);
        }

        /// <summary>
        /// Entry 106 starts at 1931 + 4 = 1935 and has 14 bytes.
        /// </summary>
        public static string CachedString106()
        {
            return StringCache[106] ?? Decode(106, 1935, 14);
        }

        /// <summary>
        /// Entry 107 starts at 1935 + 14 = 1949 and has 8 bytes.
        /// </summary>
        public static string CachedString107()
        {
            return StringCache[107] ?? Decode(107, 1949, 8);
        }

        /// <summary>
        /// Entry 108 starts at 1949 + 8 = 1957 and has 5 bytes.
        /// </summary>
        public static string CachedString108()
        {
            return StringCache[108] ?? Decode(108, 1957, 5);
        }

        /// <summary>
        /// Entry 109 starts at 1957 + 5 = 1962 and also has 5 bytes.
        /// </summary>
        public static string CachedString109()
        {
            return StringCache[109] ?? Decode(109, 1962, 5);
        }

        /// <summary>
        /// Entry 110 starts at 1962 + 5 = 1967 and has 7 bytes.
        /// </summary>
        public static string CachedString110()
        {
            return StringCache[110] ?? Decode(110, 1967, 7);
        }

        /// <summary>
        /// Entry 111 starts at 1967 + 7 = 1974 and has 4 bytes.
        /// </summary>
        public static string CachedString111()
        {
            return StringCache[111] ?? Decode(111, 1974, 4);
        }

        /// <summary>
        /// Entry 112 starts at 1974 + 4 = 1978 and has 9 bytes.
        /// </summary>
        public static string CachedString112()
        {
            return StringCache[112] ?? Decode(112, 1978, 9);
        }

        /// <summary>
        /// Entry 113 starts at 1978 + 9 = 1987 and has 5 bytes.
        /// </summary>
        public static string CachedString113()
        {
            return StringCache[113] ?? Decode(113, 1987, 5);
        }

        /// <summary>
        /// Entry 114 starts at 1987 + 5 = 1992 and has 10 bytes.
        /// </summary>
        public static string CachedString114()
        {
            return StringCache[114] ?? Decode(114, 1992, 10);
        }

        /// <summary>
        /// Entry 115 starts at 1992 + 10 = 2002 and has 12 bytes.
        /// </summary>
        public static string CachedString115()
        {
            return StringCache[115] ?? Decode(115, 2002, 12);
        }

        /// <summary>
        /// Entry 116 starts at 2002 + 12 = 2014 and has 10 bytes.
        /// </summary>
        public static string CachedString116()
        {
            return StringCache[116] ?? Decode(116, 2014, 10);
        }

        /// <summary>
        /// Entry 117 starts at 2014 + 10 = 2024 and has 14 bytes.
        /// </summary>
        public static string CachedString117()
        {
            return StringCache[117] ?? Decode(117, 2024, 14);
        }

        /// <summary>
        /// Entry 118 starts at 2024 + 14 = 2038 and also has 14 bytes.
        /// </summary>
        public static string CachedString118()
        {
            return StringCache[118] ?? Decode(118, 2038, 14);
        }

        /// <summary>
        /// Entry 119 starts at 2038 + 14 = 2052 and has 13 bytes.
        /// </summary>
        public static string CachedString119()
        {
            return StringCache[119] ?? Decode(119, 2052, 13);
        }

        /// <summary>
        /// Entry 120 starts at 2052 + 13 = 2065 and has 11 bytes.
        /// </summary>
        public static string CachedString120()
        {
            return StringCache[120] ?? Decode(120, 2065, 11);
        }

        /// <summary>
        /// Entry 121 starts at 2065 + 11 = 2076 and also has 11 bytes.
        /// </summary>
        public static string CachedString121()
        {
            return StringCache[121] ?? Decode(121, 2076, 11);
        }

        /// <summary>
        /// Entry 122 starts at 2076 + 11 = 2087 and has 9 bytes.
        /// </summary>
        public static string CachedString122()
        {
            return StringCache[122] ?? Decode(122, 2087, 9);
        }

        /// <summary>
        /// Entry 123 starts at 2087 + 9 = 2096 and has 9 bytes.
        /// </summary>
        public static string CachedString123()
        {
            return StringCache[123] ?? Decode(123, 2096, 9);
        }

        /// <summary>
        /// Entry 124 starts at 2096 + 9 = 2105 and has 10 bytes.
        /// </summary>
        public static string CachedString124()
        {
            return StringCache[124] ?? Decode(124, 2105, 10);
        }

        /// <summary>
        /// Entry 125 starts at 2105 + 10 = 2115 and has 20 bytes.
        /// </summary>
        public static string CachedString125()
        {
            return StringCache[125] ?? Decode(125, 2115, 20);
        }

        /// <summary>
        /// Entry 126 starts at 2115 + 20 = 2135 and has 21 bytes.
        /// </summary>
        public static string CachedString126()
        {
            return StringCache[126] ?? Decode(126, 2135, 21);
        }

        /// <summary>
        /// Entry 127 starts at 2135 + 21 = 2156 and has 20 bytes.
        /// </summary>
        public static string CachedString127()
        {
            return StringCache[127] ?? Decode(127, 2156, 20);
        }

        /// <summary>
        /// Entry 128 starts at 2156 + 20 = 2176 and has 21 bytes, ending at 2196.
        /// </summary>
        public static string CachedString128()
        {
            return StringCache[128] ?? Decode(128, 2176, 21);
        }

        /// <summary>
        /// Entry 129 starts at 2176 + 21 = 2197 and has 5 bytes.
        /// </summary>
        public static string CachedString129()
        {
            return StringCache[129] ?? Decode(129, 2197, 5);
        }

        /// <summary>
        /// Entry 130 starts at 2197 + 5 = 2202 and has 5 bytes.
        /// </summary>
        public static string CachedString130()
        {
            return StringCache[130] ?? Decode(130, 2202, 5);
        }

        /// <summary>
        /// Entry 131 starts at 2202 + 5 = 2207 and has 16 bytes.
        /// </summary>
        public static string CachedString131()
        {
            return StringCache[131] ?? Decode(131, 2207, 16);
        }

        /// <summary>
        /// Entry 132 starts at 2207 + 16 = 2223 and has 8 bytes.
        /// </summary>
        public static string CachedString132()
        {
            return StringCache[132] ?? Decode(132, 2223, 8);
        }

        /// <summary>
        /// Entry 133 starts at 2223 + 8 = 2231 and has 5 bytes.
        /// </summary>
        public static string CachedString133()
        {
            return StringCache[133] ?? Decode(133, 2231, 5);
        }

        /// <summary>
        /// Entry 134 starts at 2231 + 5 = 2236 and has 14 bytes.
        /// </summary>
        public static string CachedString134()
        {
            return StringCache[134] ?? Decode(134, 2236, 14);
        }

        /// <summary>
        /// Entry 135 starts at 2236 + 14 = 2250 and also has 14 bytes.
        /// </summary>
        public static string CachedString135()
        {
            return StringCache[135] ?? Decode(135, 2250, 14);
        }

        /// <summary>
        /// Entry 136 starts at 2250 + 14 = 2264 and has 13 bytes.
        /// </summary>
        public static string CachedString136()
        {
            return StringCache[136] ?? Decode(136, 2264, 13);
        }

        /// <summary>
        /// Entry 137 starts at 2264 + 13 = 2277 and has 15 bytes.
        /// </summary>
        public static string CachedString137()
        {
            return StringCache[137] ?? Decode(137, 2277, 15);
        }

        /// <summary>
        /// Entry 138 starts at 2277 + 15 = 2292 and also has 15 bytes.
        /// </summary>
        public static string CachedString138()
        {
            return StringCache[138] ?? Decode(138, 2292, 15);
        }

        /// <summary>
        /// Entry 139 starts at 2292 + 15 = 2307 and has 14 bytes.
        /// </summary>
        public static string CachedString139()
        {
            return StringCache[139] ?? Decode(139, 2307, 14);
        }

        /// <summary>
        /// Entry 140 starts at 2307 + 14 = 2321 and has 12 bytes.
        /// </summary>
        public static string CachedString140()
        {
            return StringCache[140] ?? Decode(140, 2321, 12);
        }

        /// <summary>
        /// Entry 141 starts at 2321 + 12 = 2333 and has 12 bytes.
        /// </summary>
        public static string CachedString141()
        {
            return StringCache[141] ?? Decode(141, 2333, 12);
        }

        /// <summary>
        /// Entry 142 starts at 2333 + 12 = 2345 and has 11 bytes.
        /// </summary>
        public static string CachedString142()
        {
            return StringCache[142] ?? Decode(142, 2345, 11);
        }

        /// <summary>
        /// Entry 143 starts at 2345 + 11 = 2356 and has 10 bytes.
        /// </summary>
        public static string CachedString143()
        {
            return StringCache[143] ?? Decode(143, 2356, 10);
        }

        /// <summary>
        /// Entry 144 starts at 2356 + 10 = 2366 and has 10 bytes.
        /// </summary>
        public static string CachedString144()
        {
            return StringCache[144] ?? Decode(144, 2366, 10);
        }

        /// <summary>
        /// Entry 145 starts at 2366 + 10 = 2376 and has 9 bytes.
        /// </summary>
        public static string CachedString145()
        {
            return StringCache[145] ?? Decode(145, 2376, 9);
        }

        /// <summary>
        /// Entries 146 to 148 each take 15 bytes; this one starts at 2376 + 9 = 2385.
        /// </summary>
        public static string CachedString146()
        {
            return StringCache[146] ?? Decode(146, 2385, 15);
        }

        /// <summary>
        /// Entry 147 starts at 2385 + 15 = 2400.
        /// </summary>
        public static string CachedString147()
        {
            return StringCache[147] ?? Decode(147, 2400, 15);
        }

        /// <summary>
        /// Entry 148 starts at 2400 + 15 = 2415.
        /// </summary>
        public static string CachedString148()
        {
            return StringCache[148] ?? Decode(148, 2415, 15);
        }

        /// <summary>
        /// Entry 149 starts at 2415 + 15 = 2430 and has 23 bytes.
        /// </summary>
        public static string CachedString149()
        {
            return StringCache[149] ?? Decode(149, 2430, 23);
        }

        /// <summary>
        /// Entry 150 starts at 2430 + 23 = 2453 and also has 23 bytes, ending at 2475.
        /// </summary>
        public static string CachedString150()
        {
            return StringCache[150] ?? Decode(150, 2453, 23);
        }

        /// <summary>
        /// Entries 151 to 153 each have 16 bytes; this one starts at 2453 + 23 = 2476.
        /// </summary>
        public static string CachedString151()
        {
            return StringCache[151] ?? Decode(151, 2476, 16);
        }

        /// <summary>
        /// Entry 152 starts at 2476 + 16 = 2492.
        /// </summary>
        public static string CachedString152()
        {
            return StringCache[152] ?? Decode(152, 2492, 16);
        }

        /// <summary>
        /// Entry 153 starts at 2492 + 16 = 2508.
        /// </summary>
        public static string CachedString153()
        {
            return StringCache[153] ?? Decode(153, 2508, 16);
        }

        /// <summary>
        /// Entry 154 starts at 2508 + 16 = 2524 and has 15 bytes.
        /// </summary>
        public static string CachedString154()
        {
            return StringCache[154] ?? Decode(154, 2524, 15);
        }

        /// <summary>
        /// Entry 155 starts at 2524 + 15 = 2539 and has 18 bytes.
        /// </summary>
        public static string CachedString155()
        {
            return StringCache[155] ?? Decode(155, 2539, 18);
        }

        /// <summary>
        /// Entry 156 starts at 2539 + 18 = 2557 and has 18 bytes.
        /// </summary>
        public static string CachedString156()
        {
            return StringCache[156] ?? Decode(156, 2557, 18);
        }

        /// <summary>
        /// Entry 157 starts at 2557 + 18 = 2575 and has 22 bytes.
        /// </summary>
        public static string CachedString157()
        {
            return StringCache[157] ?? Decode(157, 2575, 22);
        }

        /// <summary>
        /// Entries 158 to 160 each have 19 bytes; this one starts at 2575 + 22 = 2597.
        /// </summary>
        public static string CachedString158()
        {
            return StringCache[158] ?? Decode(158, 2597, 19);
        }

        /// <summary>
        /// Entry 159 starts at 2597 + 19 = 2616.
        /// </summary>
        public static string CachedString159()
        {
            return StringCache[159] ?? Decode(159, 2616, 19);
        }

        /// <summary>
        /// Entry 160 starts at 2616 + 19 = 2635.
        /// </summary>
        public static string CachedString160()
        {
            return StringCache[160] ?? Decode(160, 2635, 19);
        }

        /// <summary>
        /// Entry 161 starts at 2635 + 19 = 2654 and has 20 bytes.
        /// </summary>
        public static string CachedString161()
        {
            return StringCache[161] ?? Decode(161, 2654, 20);
        }

        /// <summary>
        /// Entry 162 starts at 2654 + 20 = 2674 and has 20 bytes.
        /// </summary>
        public static string CachedString162()
        {
            return StringCache[162] ?? Decode(162, 2674, 20);
        }

        /// <summary>
        /// Entry 163 starts at 2674 + 20 = 2694 and has 19 bytes.
        /// </summary>
        public static string CachedString163()
        {
            return StringCache[163] ?? Decode(163, 2694, 19);
        }

        /// <summary>
        /// Entry 164 starts at 2694 + 19 = 2713 and has 14 bytes.
        /// </summary>
        public static string CachedString164()
        {
            return StringCache[164] ?? Decode(164, 2713, 14);
        }

        /// <summary>
        /// Entry 165 starts at 2713 + 14 = 2727 and has 14 bytes.
        /// </summary>
        public static string CachedString165()
        {
            return StringCache[165] ?? Decode(165, 2727, 14);
        }

        /// <summary>
        /// Entry 166 starts at 2727 + 14 = 2741 and has 13 bytes.
        /// </summary>
        public static string CachedString166()
        {
            return StringCache[166] ?? Decode(166, 2741, 13);
        }

        /// <summary>
        /// Entries 167 to 169 each have 23 bytes; this one starts at 2741 + 13 = 2754.
        /// </summary>
        public static string CachedString167()
        {
            return StringCache[167] ?? Decode(167, 2754, 23);
        }

        /// <summary>
        /// Entry 168 starts at 2754 + 23 = 2777.
        /// </summary>
        public static string CachedString168()
        {
            return StringCache[168] ?? Decode(168, 2777, 23);
        }

        /// <summary>
        /// Entry 169 starts at 2777 + 23 = 2800 and ends at 2822.
        /// </summary>
        public static string CachedString169()
        {
            return StringCache[169] ?? Decode(169, 2800, 23);
        }

        /// <summary>
        /// Entry 170 starts at 2800 + 23 = 2823 and has 10 bytes.
        /// </summary>
        public static string CachedString170()
        {
            return StringCache[170] ?? Decode(170, 2823, 10);
        }

        /// <summary>
        /// Entry 171 starts at 2823 + 10 = 2833 and has 7 bytes.
        /// </summary>
        public static string CachedString171()
        {
            return StringCache[171] ?? Decode(171, 2833, 7);
        }

        /// <summary>
        /// Entries 172 to 174 each have 24 bytes; this one starts at 2833 + 7 = 2840.
        /// </summary>
        public static string CachedString172()
        {
            return StringCache[172] ?? Decode(172, 2840, 24);
        }

        /// <summary>
        /// Entry 173 starts at 2840 + 24 = 2864.
        /// </summary>
        public static string CachedString173()
        {
            return StringCache[173] ?? Decode(173, 2864, 24);
        }

        /// <summary>
        /// Entry 174 starts at 2864 + 24 = 2888 and ends at 2911.
        /// </summary>
        public static string CachedString174()
        {
            return StringCache[174] ?? Decode(174, 2888, 24);
        }

        /// <summary>
        /// Entry 175 starts at 2888 + 24 = 2912 and has 18 bytes.
        /// </summary>
        public static string CachedString175()
        {
            return StringCache[175] ?? Decode(175, 2912, 18);
        }

        /// <summary>
        /// Entry 176 starts at 2912 + 18 = 2930 and has 18 bytes.
        /// </summary>
        public static string CachedString176()
        {
            return StringCache[176] ?? Decode(176, 2930, 18);
        }

        /// <summary>
        /// Entry 177 starts at 2930 + 18 = 2948 and has 17 bytes.
        /// </summary>
        public static string CachedString177()
        {
            return StringCache[177] ?? Decode(177, 2948, 17);
        }

        /// <summary>
        /// Entry 178 starts at 2948 + 17 = 2965 and has 18 bytes.
        /// </summary>
        public static string CachedString178()
        {
            return StringCache[178] ?? Decode(178, 2965, 18);
        }

        /// <summary>
        /// Entry 179 starts at 2965 + 18 = 2983 and has 18 bytes.
        /// </summary>
        public static string CachedString179()
        {
            return StringCache[179] ?? Decode(179, 2983, 18);
        }

        /// <summary>
        /// Entry 180 starts at 2983 + 18 = 3001 and has 17 bytes.
        /// </summary>
        public static string CachedString180()
        {
            return StringCache[180] ?? Decode(180, 3001, 17);
        }

        /// <summary>
        /// Entry 181 starts at 3001 + 17 = 3018 and has 16 bytes.
        /// </summary>
        public static string CachedString181()
        {
            return StringCache[181] ?? Decode(181, 3018, 16);
        }

        /// <summary>
        /// Entry 182 starts at 3018 + 16 = 3034 and has 16 bytes.
        /// </summary>
        public static string CachedString182()
        {
            return StringCache[182] ?? Decode(182, 3034, 16);
        }

        /// <summary>
        /// Entry 183 starts at 3034 + 16 = 3050 and has 15 bytes.
        /// </summary>
        public static string CachedString183()
        {
            return StringCache[183] ?? Decode(183, 3050, 15);
        }

        /// <summary>
        /// Entry 184 starts at 3050 + 15 = 3065 and has 11 bytes.
        /// </summary>
        public static string CachedString184()
        {
            return StringCache[184] ?? Decode(184, 3065, 11);
        }

        /// <summary>
        /// Entry 185 starts at 3065 + 11 = 3076 and has 8 bytes.
        /// </summary>
        public static string CachedString185()
        {
            return StringCache[185] ?? Decode(185, 3076, 8);
        }

        /// <summary>
        /// Entry 186 starts at 3076 + 8 = 3084 and has 17 bytes.
        /// </summary>
        public static string CachedString186()
        {
            return StringCache[186] ?? Decode(186, 3084, 17);
        }

        /// <summary>
        /// Entry 187 starts at 3084 + 17 = 3101 and has 17 bytes.
        /// </summary>
        public static string CachedString187()
        {
            return StringCache[187] ?? Decode(187, 3101, 17);
        }

        /// <summary>
        /// Entries 188 to 190 each have 16 bytes; this one starts at 3101 + 17 = 3118.
        /// </summary>
        public static string CachedString188()
        {
            return StringCache[188] ?? Decode(188, 3118, 16);
        }

        /// <summary>
        /// Entry 189 starts at 3118 + 16 = 3134.
        /// </summary>
        public static string CachedString189()
        {
            return StringCache[189] ?? Decode(189, 3134, 16);
        }

        /// <summary>
        /// Entry 190 starts at 3134 + 16 = 3150.
        /// </summary>
        public static string CachedString190()
        {
            return StringCache[190] ?? Decode(190, 3150, 16);
        }

        /// <summary>
        /// Entry 191 starts at 3150 + 16 = 3166 and has 6 bytes.
        /// </summary>
        public static string CachedString191()
        {
            return StringCache[191] ?? Decode(191, 3166, 6);
        }

        /// <summary>
        /// Entry 192 starts at 3166 + 6 = 3172 and has 16 bytes.
        /// </summary>
        public static string CachedString192()
        {
            return StringCache[192] ?? Decode(192, 3172, 16);
        }

        /// <summary>
        /// Entry 193 starts at 3172 + 16 = 3188 and has 16 bytes.
        /// </summary>
        public static string CachedString193()
        {
            return StringCache[193] ?? Decode(193, 3188, 16);
        }

        /// <summary>
        /// Entry 194 starts at 3188 + 16 = 3204 and has 15 bytes.
        /// </summary>
        public static string CachedString194()
        {
            return StringCache[194] ?? Decode(194, 3204, 15);
        }

        /// <summary>
        /// Entry 195 starts at 3204 + 15 = 3219 and has 15 bytes.
        /// </summary>
        public static string CachedString195()
        {
            return StringCache[195] ?? Decode(195, 3219, 15);
        }

        /// <summary>
        /// Entry 196 starts at 3219 + 15 = 3234 and has 12 bytes.
        /// </summary>
        public static string CachedString196()
        {
            return StringCache[196] ?? Decode(196, 3234, 12);
        }

        /// <summary>
        /// Entry 197 starts at 3234 + 12 = 3246 and has 10 bytes.
        /// </summary>
        public static string CachedString197()
        {
            return StringCache[197] ?? Decode(197, 3246, 10);
        }

        /// <summary>
        /// Entry 198 starts at 3246 + 10 = 3256 and has 12 bytes.
        /// </summary>
        public static string CachedString198()
        {
            return StringCache[198] ?? Decode(198, 3256, 12);
        }

        /// <summary>
        /// Entry 199 starts at 3256 + 12 = 3268 and has 10 bytes.
        /// </summary>
        public static string CachedString199()
        {
            return StringCache[199] ?? Decode(199, 3268, 10);
        }

        /// <summary>
        /// Entry 200 starts at 3268 + 10 = 3278 and has 12 bytes, ending at 3289.
        /// </summary>
        public static string CachedString200()
        {
            return StringCache[200] ?? Decode(200, 3278, 12);
        }

        /// <summary>
        /// Entry 201 starts at 3278 + 12 = 3290 and has 4 bytes.
        /// </summary>
        public static string CachedString201()
        {
            return StringCache[201] ?? Decode(201, 3290, 4);
        }

        /// <summary>
        /// Entry 202 starts at 3290 + 4 = 3294 and has 7 bytes.
        /// </summary>
        public static string CachedString202()
        {
            return StringCache[202] ?? Decode(202, 3294, 7);
        }

        /// <summary>
        /// Entry 203 is 3 bytes, at 3294 + 7 = 3301; valid UTF-8 gives one char for a single
        /// three-byte sequence, and up to three chars otherwise.
        /// </summary>
        public static string CachedString203()
        {
            return StringCache[203] ?? Decode(203, 3301, 3);
        }

        /// <summary>
        /// Entry 204 starts at 3301 + 3 = 3304 and has 6 bytes.
        /// </summary>
        public static string CachedString204()
        {
            return StringCache[204] ?? Decode(204, 3304, 6);
        }

        /// <summary>
        /// Entry 205 is another 3-byte entry, at 3304 + 6 = 3310.
        /// </summary>
        public static string CachedString205()
        {
            return StringCache[205] ?? Decode(205, 3310, 3);
        }

        /// <summary>
        /// Entry 206 starts at 3310 + 3 = 3313 and has 11 bytes.
        /// </summary>
        public static string CachedString206()
        {
            return StringCache[206] ?? Decode(206, 3313, 11);
        }

        /// <summary>
        /// Entry 207 starts at 3313 + 11 = 3324 and has 5 bytes.
        /// </summary>
        public static string CachedString207()
        {
            return StringCache[207] ?? Decode(207, 3324, 5);
        }

        /// <summary>
        /// Entry 208 starts at 3324 + 5 = 3329 and has 8 bytes.
        /// </summary>
        public static string CachedString208()
        {
            return StringCache[208] ?? Decode(208, 3329, 8);
        }

        /// <summary>
        /// Entry 209 starts at 3329 + 8 = 3337 and has 5 bytes.
        /// </summary>
        public static string CachedString209()
        {
            return StringCache[209] ?? Decode(209, 3337, 5);
        }

        /// <summary>
        /// Entry 210 starts at 3337 + 5 = 3342 and has 8 bytes.
        /// </summary>
        public static string CachedString210()
        {
            return StringCache[210] ?? Decode(210, 3342, 8);
        }

        /// <summary>
        /// Entry 211 starts at 3342 + 8 = 3350 and has 16 bytes.
        /// </summary>
        public static string CachedString211()
        {
            return StringCache[211] ?? Decode(211, 3350, 16);
        }

        /// <summary>
        /// Entry 212 starts at 3350 + 16 = 3366 and has 29 bytes.
        /// </summary>
        public static string CachedString212()
        {
            return StringCache[212] ?? Decode(212, 3366, 29);
        }

        /// <summary>
        /// Entry 213 starts at 3366 + 29 = 3395 and has 13 bytes.
        /// </summary>
        public static string CachedString213()
        {
            return StringCache[213] ?? Decode(213, 3395, 13);
        }

        /// <summary>
        /// Entry 214 is 2 bytes, 3408 and 3409, after 3395 + 13.
        /// </summary>
        public static string CachedString214()
        {
            return StringCache[214] ?? Decode(214, 3408, 2);
        }

        /// <summary>
        /// Entry 215 starts at 3408 + 2 = 3410 and has 12 bytes.
        /// </summary>
        public static string CachedString215()
        {
            return StringCache[215] ?? Decode(215, 3410, 12);
        }

        /// <summary>
        /// Entry 216 starts at 3410 + 12 = 3422 and has 8 bytes.
        /// </summary>
        public static string CachedString216()
        {
            return StringCache[216] ?? Decode(216, 3422, 8);
        }

        /// <summary>
        /// Entry 217 is the single byte 3430 (3422 + 8) and always yields a one-char string.
        /// </summary>
        public static string CachedString217()
        {
            return StringCache[217] ?? Decode(217, 3430, 1);
        }

        /// <summary>
        /// Entry 218 starts at 3430 + 1 = 3431 and has 8 bytes.
        /// </summary>
        public static string CachedString218()
        {
            return StringCache[218] ?? Decode(218, 3431, 8);
        }

        /// <summary>
        /// Entry 219 starts at 3431 + 8 = 3439 and has 12 bytes.
        /// </summary>
        public static string CachedString219()
        {
            return StringCache[219] ?? Decode(219, 3439, 12);
        }

        /// <summary>
        /// Entry 220 starts at 3439 + 12 = 3451 and has 9 bytes.
        /// </summary>
        public static string CachedString220()
        {
            return StringCache[220] ?? Decode(220, 3451, 9);
        }

        /// <summary>
        /// Entry 221 starts at 3451 + 9 = 3460 and has 9 bytes.
        /// </summary>
        public static string CachedString221()
        {
            return StringCache[221] ?? Decode(221, 3460, 9);
        }

        /// <summary>
        /// Entry 222 starts at 3460 + 9 = 3469 and has 5 bytes.
        /// </summary>
        public static string CachedString222()
        {
            return StringCache[222] ?? Decode(222, 3469, 5);
        }

        /// <summary>
        /// Entry 223 starts at 3469 + 5 = 3474 and has 6 bytes.
        /// </summary>
        public static string CachedString223()
        {
            return StringCache[223] ?? Decode(223, 3474, 6);
        }

        /// <summary>
        /// Entry 224 starts at 3474 + 6 = 3480 and has 6 bytes.
        /// </summary>
        public static string CachedString224()
        {
            return StringCache[224] ?? Decode(224, 3480, 6);
        }

        /// <summary>
        /// Entries 225 to 227 each have 11 bytes; this one starts at 3480 + 6 = 3486.
        /// </summary>
        public static string CachedString225()
        {
            return StringCache[225] ?? Decode(225, 3486, 11);
        }

        /// <summary>
        /// Entry 226 starts at 3486 + 11 = 3497.
        /// </summary>
        public static string CachedString226()
        {
            return StringCache[226] ?? Decode(226, 3497, 11);
        }

        /// <summary>
        /// Entry 227 starts at 3497 + 11 = 3508.
        /// </summary>
        public static string CachedString227()
        {
            return StringCache[227] ?? Decode(227, 3508, 11);
        }

        /// <summary>
        /// Entry 228 starts at 3508 + 11 = 3519 and has 14 bytes.
        /// </summary>
        public static string CachedString228()
        {
            return StringCache[228] ?? Decode(228, 3519, 14);
        }

        /// <summary>
        /// Entry 229 starts at 3519 + 14 = 3533 and has 5 bytes.
        /// </summary>
        public static string CachedString229()
        {
            return StringCache[229] ?? Decode(229, 3533, 5);
        }

        /// <summary>
        /// Entry 230 starts at 3533 + 5 = 3538 and has 6 bytes.
        /// </summary>
        public static string CachedString230()
        {
            return StringCache[230] ?? Decode(230, 3538, 6);
        }

        /// <summary>
        /// Entry 231 starts at 3538 + 6 = 3544 and has 8 bytes.
        /// </summary>
        public static string CachedString231()
        {
            return StringCache[231] ?? Decode(231, 3544, 8);
        }

        /// <summary>
        /// Entry 232 starts at 3544 + 8 = 3552 and has 40 bytes, to 3591.
        /// </summary>
        public static string CachedString232()
        {
            return StringCache[232] ?? Decode(232, 3552, 40);
        }

        /// <summary>
        /// Entry 233 starts at 3552 + 40 = 3592 and has 18 bytes.
        /// </summary>
        public static string CachedString233()
        {
            return StringCache[233] ?? Decode(233, 3592, 18);
        }

        /// <summary>
        /// Entry 234 starts at 3592 + 18 = 3610 and has 15 bytes.
        /// </summary>
        public static string CachedString234()
        {
            return StringCache[234] ?? Decode(234, 3610, 15);
        }

        /// <summary>
        /// Entry 235 starts at 3610 + 15 = 3625 and has 80 bytes, to 3704.
        /// </summary>
        public static string CachedString235()
        {
            return StringCache[235] ?? Decode(235, 3625, 80);
        }

        /// <summary>
        /// Entry 236 starts at 3625 + 80 = 3705 and has 17 bytes.
        /// </summary>
        public static string CachedString236()
        {
            return StringCache[236] ?? Decode(236, 3705, 17);
        }

        /// <summary>
        /// Entry 237 starts at 3705 + 17 = 3722 and has 9 bytes.
        /// </summary>
        public static string CachedString237()
        {
            return StringCache[237] ?? Decode(237, 3722, 9);
        }

        /// <summary>
        /// Entry 238 starts at 3722 + 9 = 3731 and has 21 bytes.
        /// </summary>
        public static string CachedString238()
        {
            return StringCache[238] ?? Decode(238, 3731, 21);
        }

        /// <summary>
        /// Entry 239 starts at 3731 + 21 = 3752 and has 16 bytes.
        /// </summary>
        public static string CachedString239()
        {
            return StringCache[239] ?? Decode(239, 3752, 16);
        }

        /// <summary>
        /// Entry 240 starts at 3752 + 16 = 3768 and has 41 bytes, ending at 3808.
        /// </summary>
        public static string CachedString240()
        {
            return StringCache[240] ?? Decode(240, 3768, 41);
        }

        /// <summary>
        /// Entry 241 starts at 3768 + 41 = 3809 and has 15 bytes.
        /// </summary>
        public static string CachedString241()
        {
            return StringCache[241] ?? Decode(241, 3809, 15);
        }

        /// <summary>
        /// Entry 242 is the single byte 3824 (3809 + 15).
        /// </summary>
        public static string CachedString242()
        {
            return StringCache[242] ?? Decode(242, 3824, 1);
        }

        /// <summary>
        /// Entry 243 starts at 3824 + 1 = 3825 and has 5 bytes.
        /// </summary>
        public static string CachedString243()
        {
            return StringCache[243] ?? Decode(243, 3825, 5);
        }

        /// <summary>
        /// Entry 244 starts at 3825 + 5 = 3830 and has 16 bytes.
        /// </summary>
        public static string CachedString244()
        {
            return StringCache[244] ?? Decode(244, 3830, 16);
        }

        /// <summary>
        /// Entry 245 starts at 3830 + 16 = 3846 and has 18 bytes.
        /// </summary>
        public static string CachedString245()
        {
            return StringCache[245] ?? Decode(245, 3846, 18);
        }

        /// <summary>
        /// Entry 246 starts at 3846 + 18 = 3864 and has 15 bytes.
        /// </summary>
        public static string CachedString246()
        {
            return StringCache[246] ?? Decode(246, 3864, 15);
        }

        /// <summary>
        /// Entry 247 starts at 3864 + 15 = 3879 and has 17 bytes.
        /// </summary>
        public static string CachedString247()
        {
            return StringCache[247] ?? Decode(247, 3879, 17);
        }

        /// <summary>
        /// Entry 248 starts at 3879 + 17 = 3896 and has 15 bytes.
        /// </summary>
        public static string CachedString248()
        {
            return StringCache[248] ?? Decode(248, 3896, 15);
        }

        /// <summary>
        /// Entry 249 starts at 3896 + 15 = 3911 and has 15 bytes.
        /// </summary>
        public static string CachedString249()
        {
            return StringCache[249] ?? Decode(249, 3911, 15);
        }

        /// <summary>
        /// Entry 250 starts at 3911 + 15 = 3926 and has 23 bytes.
        /// </summary>
        public static string CachedString250()
        {
            return StringCache[250] ?? Decode(250, 3926, 23);
        }

        /// <summary>
        /// Entry 251 starts at 3926 + 23 = 3949 and has 22 bytes.
        /// </summary>
        public static string CachedString251()
        {
            return StringCache[251] ?? Decode(251, 3949, 22);
        }

        /// <summary>
        /// Entries 252 to 255 each take 19 bytes; this one starts at 3949 + 22 = 3971.
        /// </summary>
        public static string CachedString252()
        {
            return StringCache[252] ?? Decode(252, 3971, 19);
        }

        /// <summary>
        /// Entry 253 starts at 3971 + 19 = 3990.
        /// </summary>
        public static string CachedString253()
        {
            return StringCache[253] ?? Decode(253, 3990, 19);
        }

        /// <summary>
        /// Entry 254 starts at 3990 + 19 = 4009.
        /// </summary>
        public static string CachedString254()
        {
            return StringCache[254] ?? Decode(254, 4009, 19);
        }

        /// <summary>
        /// Entry 255 starts at 4009 + 19 = 4028 and ends at 4046.
        /// </summary>
        public static string CachedString255()
        {
            return StringCache[255] ?? Decode(255, 4028, 19);
        }

        /// <summary>
        /// Entry 256 starts at 4028 + 19 = 4047 and has 13 bytes.
        /// </summary>
        public static string CachedString256()
        {
            return StringCache[256] ?? Decode(256, 4047, 13);
        }

        /// <summary>
        /// Entry 257 starts at 4047 + 13 = 4060 and has 13 bytes.
        /// </summary>
        public static string CachedString257()
        {
            return StringCache[257] ?? Decode(257, 4060, 13);
        }

        /// <summary>
        /// Entry 258 starts at 4060 + 13 = 4073 and has 23 bytes, ending at 4095.
        /// </summary>
        public static string CachedString258()
        {
            return StringCache[258] ?? Decode(258, 4073, 23);
        }

        /// <summary>
        /// Entry 259 starts at 4073 + 23 = 4096. Since 4096 is a multiple of 256, its first byte
        /// was unmasked with 170, the same mask as byte 0.
        /// </summary>
        public static string CachedString259()
        {
            return StringCache[259] ?? Decode(259, 4096, 24);
        }

        /// <summary>
        /// Entry 260 starts at 4096 + 24 = 4120 and has 15 bytes.
        /// </summary>
        public static string CachedString260()
        {
            return StringCache[260] ?? Decode(260, 4120, 15);
        }

        /// <summary>
        /// Entry 261 starts at 4120 + 15 = 4135 and has 13 bytes.
        /// </summary>
        public static string CachedString261()
        {
            return StringCache[261] ?? Decode(261, 4135, 13);
        }

        /// <summary>
        /// Entry 262 starts at 4135 + 13 = 4148 and has 17 bytes.
        /// </summary>
        public static string CachedString262()
        {
            return StringCache[262] ?? Decode(262, 4148, 17);
        }

        /// <summary>
        /// Entry 263 starts at 4148 + 17 = 4165 and has 21 bytes.
        /// </summary>
        public static string CachedString263()
        {
            return StringCache[263] ?? Decode(263, 4165, 21);
        }

        /// <summary>
        /// Entry 264 starts at 4165 + 21 = 4186 and has 24 bytes.
        /// </summary>
        public static string CachedString264()
        {
            return StringCache[264] ?? Decode(264, 4186, 24);
        }

        /// <summary>
        /// Entry 265 starts at 4186 + 24 = 4210 and has 25 bytes.
        /// </summary>
        public static string CachedString265()
        {
            return StringCache[265] ?? Decode(265, 4210, 25);
        }

        /// <summary>
        /// Entry 266 starts at 4210 + 25 = 4235 and has 14 bytes.
        /// </summary>
        public static string CachedString266()
        {
            return StringCache[266] ?? Decode(266, 4235, 14);
        }

        /// <summary>
        /// Entry 267 starts at 4235 + 14 = 4249 and has 29 bytes.
        /// </summary>
        public static string CachedString267()
        {
            return StringCache[267] ?? Decode(267, 4249, 29);
        }

        /// <summary>
        /// Entry 268 starts at 4249 + 29 = 4278 and has 15 bytes.
        /// </summary>
        public static string CachedString268()
        {
            return StringCache[268] ?? Decode(268, 4278, 15);
        }

        /// <summary>
        /// Entry 269 starts at 4278 + 15 = 4293 and has 29 bytes.
        /// </summary>
        public static string CachedString269()
        {
            return StringCache[269] ?? Decode(269, 4293, 29);
        }

        /// <summary>
        /// Entry 270 starts at 4293 + 29 = 4322 and has 21 bytes.
        /// </summary>
        public static string CachedString270()
        {
            return StringCache[270] ?? Decode(270, 4322, 21);
        }

        /// <summary>
        /// Entry 271 starts at 4322 + 21 = 4343 and has 20 bytes.
        /// </summary>
        public static string CachedString271()
        {
            return StringCache[271] ?? Decode(271, 4343, 20);
        }

        /// <summary>
        /// Entry 272 starts at 4343 + 20 = 4363 and has 14 bytes.
        /// </summary>
        public static string CachedString272()
        {
            return StringCache[272] ?? Decode(272, 4363, 14);
        }

        /// <summary>
        /// Entry 273 starts at 4363 + 14 = 4377 and has 18 bytes.
        /// </summary>
        public static string CachedString273()
        {
            return StringCache[273] ?? Decode(273, 4377, 18);
        }

        /// <summary>
        /// Entry 274 starts at 4377 + 18 = 4395 and has 15 bytes.
        /// </summary>
        public static string CachedString274()
        {
            return StringCache[274] ?? Decode(274, 4395, 15);
        }

        /// <summary>
        /// Entry 275 starts at 4395 + 15 = 4410 and has 19 bytes.
        /// </summary>
        public static string CachedString275()
        {
            return StringCache[275] ?? Decode(275, 4410, 19);
        }

        /// <summary>
        /// Entry 276 starts at 4410 + 19 = 4429 and has 10 bytes.
        /// </summary>
        public static string CachedString276()
        {
            return StringCache[276] ?? Decode(276, 4429, 10);
        }

        /// <summary>
        /// Entry 277 starts at 4429 + 10 = 4439 and has 12 bytes.
        /// </summary>
        public static string CachedString277()
        {
            return StringCache[277] ?? Decode(277, 4439, 12);
        }

        /// <summary>
        /// Entry 278 starts at 4439 + 12 = 4451 and has 14 bytes.
        /// </summary>
        public static string CachedString278()
        {
            return StringCache[278] ?? Decode(278, 4451, 14);
        }

        /// <summary>
        /// Entry 279 starts at 4451 + 14 = 4465 and has 22 bytes.
        /// </summary>
        public static string CachedString279()
        {
            return StringCache[279] ?? Decode(279, 4465, 22);
        }

        /// <summary>
        /// Entry 280 starts at 4465 + 22 = 4487 and has 23 bytes.
        /// </summary>
        public static string CachedString280()
        {
            return StringCache[280] ?? Decode(280, 4487, 23);
        }

        /// <summary>
        /// Entry 281 starts at 4487 + 23 = 4510 and has 37 bytes, to 4546.
        /// </summary>
        public static string CachedString281()
        {
            return StringCache[281] ?? Decode(281, 4510, 37);
        }

        /// <summary>
        /// Entry 282 starts at 4510 + 37 = 4547 and has 41 bytes, to 4587.
        /// </summary>
        public static string CachedString282()
        {
            return StringCache[282] ?? Decode(282, 4547, 41);
        }

        /// <summary>
        /// Entry 283 starts at 4547 + 41 = 4588 and has 36 bytes.
        /// </summary>
        public static string CachedString283()
        {
            return StringCache[283] ?? Decode(283, 4588, 36);
        }

        /// <summary>
        /// Entry 284 starts at 4588 + 36 = 4624 and has 13 bytes.
        /// </summary>
        public static string CachedString284()
        {
            return StringCache[284] ?? Decode(284, 4624, 13);
        }

        /// <summary>
        /// Entry 285 starts at 4624 + 13 = 4637 and has 33 bytes.
        /// </summary>
        public static string CachedString285()
        {
            return StringCache[285] ?? Decode(285, 4637, 33);
        }

        /// <summary>
        /// Entry 286 starts at 4637 + 33 = 4670 and has 32 bytes.
        /// </summary>
        public static string CachedString286()
        {
            return StringCache[286] ?? Decode(286, 4670, 32);
        }

        /// <summary>
        /// Entry 287 starts at 4670 + 32 = 4702 and has 35 bytes.
        /// </summary>
        public static string CachedString287()
        {
            return StringCache[287] ?? Decode(287, 4702, 35);
        }

        /// <summary>
        /// Entry 288 starts at 4702 + 35 = 4737 and has 40 bytes.
        /// </summary>
        public static string CachedString288()
        {
            return StringCache[288] ?? Decode(288, 4737, 40);
        }

        /// <summary>
        /// Entry 289 starts at 4737 + 40 = 4777 and has 35 bytes.
        /// </summary>
        public static string CachedString289()
        {
            return StringCache[289] ?? Decode(289, 4777, 35);
        }

        /// <summary>
        /// Entry 290 starts at 4777 + 35 = 4812 and has 35 bytes.
        /// </summary>
        public static string CachedString290()
        {
            return StringCache[290] ?? Decode(290, 4812, 35);
        }

        /// <summary>
        /// Entry 291 starts at 4812 + 35 = 4847 and has 32 bytes.
        /// </summary>
        public static string CachedString291()
        {
            return StringCache[291] ?? Decode(291, 4847, 32);
        }

        /// <summary>
        /// Entry 292 starts at 4847 + 32 = 4879 and has 33 bytes, ending at 4911.
        /// </summary>
        public static string CachedString292()
        {
            return StringCache[292] ?? Decode(292, 4879, 33);
        }

        /// <summary>
        /// Entry 293 starts at 4879 + 33 = 4912 and has 5 bytes.
        /// </summary>
        public static string CachedString293()
        {
            return StringCache[293] ?? Decode(293, 4912, 5);
        }

        /// <summary>
        /// Entry 294 is 3 bytes, at 4912 + 5 = 4917.
        /// </summary>
        public static string CachedString294()
        {
            return StringCache[294] ?? Decode(294, 4917, 3);
        }

        /// <summary>
        /// Entry 295 starts at 4917 + 3 = 4920 and has 4 bytes.
        /// </summary>
        public static string CachedString295()
        {
            return StringCache[295] ?? Decode(295, 4920, 4);
        }

        /// <summary>
        /// Entry 296 starts at 4920 + 4 = 4924 and has 4 bytes.
        /// </summary>
        public static string CachedString296()
        {
            return StringCache[296] ?? Decode(296, 4924, 4);
        }

        /// <summary>
        /// Entry 297 starts at 4924 + 4 = 4928 and has 7 bytes.
        /// </summary>
        public static string CachedString297()
        {
            return StringCache[297] ?? Decode(297, 4928, 7);
        }

        /// <summary>
        /// Entry 298 starts at 4928 + 7 = 4935 and has 10 bytes.
        /// </summary>
        public static string CachedString298()
        {
            return StringCache[298] ?? Decode(298, 4935, 10);
        }

        /// <summary>
        /// Entry 299 starts at 4935 + 10 = 4945 and has 15 bytes.
        /// </summary>
        public static string CachedString299()
        {
            return StringCache[299] ?? Decode(299, 4945, 15);
        }

        /// <summary>
        /// Entry 300 starts at 4945 + 15 = 4960 and has 21 bytes.
        /// </summary>
        public static string CachedString300()
        {
            return StringCache[300] ?? Decode(300, 4960, 21);
        }

        /// <summary>
        /// Entry 301 starts at 4960 + 21 = 4981 and has 20 bytes.
        /// </summary>
        public static string CachedString301()
        {
            return StringCache[301] ?? Decode(301, 4981, 20);
        }

        /// <summary>
        /// Entry 302 starts at 4981 + 20 = 5001 and has 20 bytes.
        /// </summary>
        public static string CachedString302()
        {
            return StringCache[302] ?? Decode(302, 5001, 20);
        }

        /// <summary>
        /// Entry 303 starts at 5001 + 20 = 5021 and has 12 bytes.
        /// </summary>
        public static string CachedString303()
        {
            return StringCache[303] ?? Decode(303, 5021, 12);
        }

        /// <summary>
        /// Entry 304 starts at 5021 + 12 = 5033 and has 10 bytes.
        /// </summary>
        public static string CachedString304()
        {
            return StringCache[304] ?? Decode(304, 5033, 10);
        }

        /// <summary>
        /// Entry 305 starts at 5033 + 10 = 5043 and has 19 bytes.
        /// </summary>
        public static string CachedString305()
        {
            return StringCache[305] ?? Decode(305, 5043, 19);
        }

        /// <summary>
        /// Entry 306 starts at 5043 + 19 = 5062 and has 18 bytes.
        /// </summary>
        public static string CachedString306()
        {
            return StringCache[306] ?? Decode(306, 5062, 18);
        }

        /// <summary>
        /// Entry 307 starts at 5062 + 18 = 5080 and has 18 bytes.
        /// </summary>
        public static string CachedString307()
        {
            return StringCache[307] ?? Decode(307, 5080, 18);
        }

        /// <summary>
        /// Entry 308 starts at 5080 + 18 = 5098 and has 13 bytes.
        /// </summary>
        public static string CachedString308()
        {
            return StringCache[308] ?? Decode(308, 5098, 13);
        }

        /// <summary>
        /// Entry 309 starts at 5098 + 13 = 5111 and has 14 bytes.
        /// </summary>
        public static string CachedString309()
        {
            return StringCache[309] ?? Decode(309, 5111, 14);
        }

        /// <summary>
        /// Entry 310 starts at 5111 + 14 = 5125 and has 17 bytes.
        /// </summary>
        public static string CachedString310()
        {
            return StringCache[310] ?? Decode(310, 5125, 17);
        }

        /// <summary>
        /// Entry 311 starts at 5125 + 17 = 5142 and has 16 bytes.
        /// </summary>
        public static string CachedString311()
        {
            return StringCache[311] ?? Decode(311, 5142, 16);
        }

        /// <summary>
        /// Entry 312 starts at 5142 + 16 = 5158 and has 14 bytes.
        /// </summary>
        public static string CachedString312()
        {
            return StringCache[312] ?? Decode(312, 5158, 14);
        }

        /// <summary>
        /// Entry 313 starts at 5158 + 14 = 5172 and has 14 bytes.
        /// </summary>
        public static string CachedString313()
        {
            return StringCache[313] ?? Decode(313, 5172, 14);
        }

        /// <summary>
        /// Entry 314 starts at 5172 + 14 = 5186 and has 15 bytes.
        /// </summary>
        public static string CachedString314()
        {
            return StringCache[314] ?? Decode(314, 5186, 15);
        }

        /// <summary>
        /// Entry 315 starts at 5186 + 15 = 5201 and has 19 bytes.
        /// </summary>
        public static string CachedString315()
        {
            return StringCache[315] ?? Decode(315, 5201, 19);
        }

        /// <summary>
        /// Entry 316 starts at 5201 + 19 = 5220 and has 17 bytes.
        /// </summary>
        public static string CachedString316()
        {
            return StringCache[316] ?? Decode(316, 5220, 17);
        }

        /// <summary>
        /// Entry 317 starts at 5220 + 17 = 5237 and has 19 bytes.
        /// </summary>
        public static string CachedString317()
        {
            return StringCache[317] ?? Decode(317, 5237, 19);
        }

        /// <summary>
        /// Entry 318 starts at 5237 + 19 = 5256 and has 24 bytes.
        /// </summary>
        public static string CachedString318()
        {
            return StringCache[318] ?? Decode(318, 5256, 24);
        }

        /// <summary>
        /// Entry 319 starts at 5256 + 24 = 5280 and has 20 bytes.
        /// </summary>
        public static string CachedString319()
        {
            return StringCache[319] ?? Decode(319, 5280, 20);
        }

        /// <summary>
        /// Entry 320 starts at 5280 + 20 = 5300 and has 15 bytes.
        /// </summary>
        public static string CachedString320()
        {
            return StringCache[320] ?? Decode(320, 5300, 15);
        }

        /// <summary>
        /// Entry 321 starts at 5300 + 15 = 5315 and has 10 bytes.
        /// </summary>
        public static string CachedString321()
        {
            return StringCache[321] ?? Decode(321, 5315, 10);
        }

        /// <summary>
        /// Entry 322 starts at 5315 + 10 = 5325 and has 10 bytes.
        /// </summary>
        public static string CachedString322()
        {
            return StringCache[322] ?? Decode(322, 5325, 10);
        }

        /// <summary>
        /// Entry 323 starts at 5325 + 10 = 5335 and has 15 bytes.
        /// </summary>
        public static string CachedString323()
        {
            return StringCache[323] ?? Decode(323, 5335, 15);
        }

        /// <summary>
        /// Entry 324 is 2 bytes, at 5335 + 15 = 5350.
        /// </summary>
        public static string CachedString324()
        {
            return StringCache[324] ?? Decode(324, 5350, 2);
        }

        /// <summary>
        /// Entry 325 is 3 bytes, at 5350 + 2 = 5352.
        /// </summary>
        public static string CachedString325()
        {
            return StringCache[325] ?? Decode(325, 5352, 3);
        }

        /// <summary>
        /// Entry 326 starts at 5352 + 3 = 5355 and has 7 bytes.
        /// </summary>
        public static string CachedString326()
        {
            return StringCache[326] ?? Decode(326, 5355, 7);
        }

        /// <summary>
        /// Entry 327 starts at 5355 + 7 = 5362 and has 9 bytes.
        /// </summary>
        public static string CachedString327()
        {
            return StringCache[327] ?? Decode(327, 5362, 9);
        }

        /// <summary>
        /// Entry 328 starts at 5362 + 9 = 5371 and has 14 bytes.
        /// </summary>
        public static string CachedString328()
        {
            return StringCache[328] ?? Decode(328, 5371, 14);
        }

        /// <summary>
        /// Entry 329 starts at 5371 + 14 = 5385 and has 7 bytes, ending at 5391.
        /// </summary>
        public static string CachedString329()
        {
            return StringCache[329] ?? Decode(329, 5385, 7);
        }

        /// <summary>
        /// Entries 330 to 333 are four one-byte entries in a row, at 5392, 5393, 5394 and 5395.
        /// Each yields a one-char string, and each is cached in its own slot.
        /// </summary>
        public static string CachedString330()
        {
            return StringCache[330] ?? Decode(330, 5392, 1);
        }

        /// <summary>
        /// Entry 331 is byte 5393, one past entry 330.
        /// </summary>
        public static string CachedString331()
        {
            return StringCache[331] ?? Decode(331, 5393, 1);
        }

        /// <summary>
        /// Entry 332 is byte 5394.
        /// </summary>
        public static string CachedString332()
        {
            return StringCache[332] ?? Decode(332, 5394, 1);
        }

        /// <summary>
        /// Entry 333 is byte 5395, the last of the four single-byte entries.
        /// </summary>
        public static string CachedString333()
        {
            return StringCache[333] ?? Decode(333, 5395, 1);
        }

        /// <summary>
        /// Entry 334 starts at 5395 + 1 = 5396 and has 13 bytes.
        /// </summary>
        public static string CachedString334()
        {
            return StringCache[334] ?? Decode(334, 5396, 13);
        }

        /// <summary>
        /// Entry 335 starts at 5396 + 13 = 5409 and has 57 bytes, to 5465.
        /// </summary>
        public static string CachedString335()
        {
            return StringCache[335] ?? Decode(335, 5409, 57);
        }

        /// <summary>
        /// Entry 336 starts at 5409 + 57 = 5466 and has 5 bytes.
        /// </summary>
        public static string CachedString336()
        {
            return StringCache[336] ?? Decode(336, 5466, 5);
        }

        /// <summary>
        /// Entry 337 starts at 5466 + 5 = 5471 and spans 143 bytes, through 5613. Its mask values
        /// repeat no sooner than 256 positions apart, so within this range each mask value occurs
        /// at most once.
        /// </summary>
        public static string CachedString337()
        {
            return StringCache[337] ?? Decode(337, 5471, 143);
        }

        /// <summary>
        /// Entry 338 starts at 5471 + 143 = 5614 and has 49 bytes.
        /// </summary>
        public static string CachedString338()
        {
            return StringCache[338] ?? Decode(338, 5614, 49);
        }

        /// <summary>
        /// Entry 339 starts at 5614 + 49 = 5663 and has 7 bytes.
        /// </summary>
        public static string CachedString339()
        {
            return StringCache[339] ?? Decode(339, 5663, 7);
        }

        /// <summary>
        /// Entry 340 starts at 5663 + 7 = 5670 and has 11 bytes.
        /// </summary>
        public static string CachedString340()
        {
            return StringCache[340] ?? Decode(340, 5670, 11);
        }

        /// <summary>
        /// Entry 341 starts at 5670 + 11 = 5681 and has 10 bytes.
        /// </summary>
        public static string CachedString341()
        {
            return StringCache[341] ?? Decode(341, 5681, 10);
        }

        /// <summary>
        /// Entry 342 starts at 5681 + 10 = 5691 and has 68 bytes, to 5758.
        /// </summary>
        public static string CachedString342()
        {
            return StringCache[342] ?? Decode(342, 5691, 68);
        }

        /// <summary>
        /// Entry 343 starts at 5691 + 68 = 5759 and has 12 bytes.
        /// </summary>
        public static string CachedString343()
        {
            return StringCache[343] ?? Decode(343, 5759, 12);
        }

        /// <summary>
        /// Entry 344 starts at 5759 + 12 = 5771 and has 11 bytes.
        /// </summary>
        public static string CachedString344()
        {
            return StringCache[344] ?? Decode(344, 5771, 11);
        }

        /// <summary>
        /// Entry 345 starts at 5771 + 11 = 5782 and has 52 bytes.
        /// </summary>
        public static string CachedString345()
        {
            return StringCache[345] ?? Decode(345, 5782, 52);
        }

        /// <summary>
        /// Entry 346 starts at 5782 + 52 = 5834 and has 4 bytes.
        /// </summary>
        public static string CachedString346()
        {
            return StringCache[346] ?? Decode(346, 5834, 4);
        }

        /// <summary>
        /// Entry 347 starts at 5834 + 4 = 5838 and has 5 bytes.
        /// </summary>
        public static string CachedString347()
        {
            return StringCache[347] ?? Decode(347, 5838, 5);
        }

        /// <summary>
        /// Entry 348 starts at 5838 + 5 = 5843 and has 47 bytes.
        /// </summary>
        public static string CachedString348()
        {
            return StringCache[348] ?? Decode(348, 5843, 47);
        }

        /// <summary>
        /// Entry 349 is 3 bytes, at 5843 + 47 = 5890.
        /// </summary>
        public static string CachedString349()
        {
            return StringCache[349] ?? Decode(349, 5890, 3);
        }

        /// <summary>
        /// Entry 350 starts at 5890 + 3 = 5893 and has 40 bytes, ending at 5932.
        /// </summary>
        public static string CachedString350()
        {
            return StringCache[350] ?? Decode(350, 5893, 40);
        }

        /// <summary>
        /// Entry 351 starts at 5893 + 40 = 5933 and spans 198 bytes, to 6130. Its first byte was
        /// unmasked with 135: 5933 leaves 45 after subtracting 23 × 256 = 5888, and 45 ^ 170 = 135.
        /// </summary>
        public static string CachedString351()
        {
            return StringCache[351] ?? Decode(351, 5933, 198);
        }

        /// <summary>
        /// Entry 352 starts at 5933 + 198 = 6131 and spans 176 bytes, to 6306.
        /// </summary>
        public static string CachedString352()
        {
            return StringCache[352] ?? Decode(352, 6131, 176);
        }

        /// <summary>
        /// Entry 353 starts at 6131 + 176 = 6307 and has 11 bytes.
        /// </summary>
        public static string CachedString353()
        {
            return StringCache[353] ?? Decode(353, 6307, 11);
        }

        /// <summary>
        /// Entry 354 starts at 6307 + 11 = 6318 and has 112 bytes, to 6429.
        /// </summary>
        public static string CachedString354()
        {
            return StringCache[354] ?? Decode(354, 6318, 112);
        }

        /// <summary>
        /// Entry 355 starts at 6318 + 112 = 6430 and has 22 bytes.
        /// </summary>
        public static string CachedString355()
        {
            return StringCache[355] ?? Decode(355, 6430, 22);
        }

        /// <summary>
        /// Entry 356 starts at 6430 + 22 = 6452 and has 14 bytes.
        /// </summary>
        public static string CachedString356()
        {
            return StringCache[356] ?? Decode(356, 6452, 14);
        }

        /// <summary>
        /// Entry 357 starts at 6452 + 14 = 6466 and has 29 bytes.
        /// </summary>
        public static string CachedString357()
        {
            return StringCache[357] ?? Decode(357, 6466, 29);
        }

        /// <summary>
        /// Entry 358 starts at 6466 + 29 = 6495 and has 6 bytes.
        /// </summary>
        public static string CachedString358()
        {
            return StringCache[358] ?? Decode(358, 6495, 6);
        }

        /// <summary>
        /// Entry 359 starts at 6495 + 6 = 6501 and has 60 bytes.
        /// </summary>
        public static string CachedString359()
        {
            return StringCache[359] ?? Decode(359, 6501, 60);
        }

        /// <summary>
        /// Entry 360 starts at 6501 + 60 = 6561 and has 7 bytes.
        /// </summary>
        public static string CachedString360()
        {
            return StringCache[360] ?? Decode(360, 6561, 7);
        }

        /// <summary>
        /// Entry 361 starts at 6561 + 7 = 6568 and has 34 bytes.
        /// </summary>
        public static string CachedString361()
        {
            return StringCache[361] ?? Decode(361, 6568, 34);
        }

        /// <summary>
        /// Entry 362 starts at 6568 + 34 = 6602 and has 13 bytes.
        /// </summary>
        public static string CachedString362()
        {
            return StringCache[362] ?? Decode(362, 6602, 13);
        }

        /// <summary>
        /// Entry 363 starts at 6602 + 13 = 6615 and has 14 bytes.
        /// </summary>
        public static string CachedString363()
        {
            return StringCache[363] ?? Decode(363, 6615, 14);
        }

        /// <summary>
        /// Entry 364 starts at 6615 + 14 = 6629 and has 7 bytes.
        /// </summary>
        public static string CachedString364()
        {
            return StringCache[364] ?? Decode(364, 6629, 7);
        }

        /// <summary>
        /// Entry 365 starts at 6629 + 7 = 6636 and has 12 bytes.
        /// </summary>
        public static string CachedString365()
        {
            return StringCache[365] ?? Decode(365, 6636, 12);
        }

        /// <summary>
        /// Entry 366 starts at 6636 + 12 = 6648 and has 33 bytes.
        /// </summary>
        public static string CachedString366()
        {
            return StringCache[366] ?? Decode(366, 6648, 33);
        }

        /// <summary>
        /// Entry 367 starts at 6648 + 33 = 6681 and has 7 bytes.
        /// </summary>
        public static string CachedString367()
        {
            return StringCache[367] ?? Decode(367, 6681, 7);
        }

        /// <summary>
        /// Entry 368 starts at 6681 + 7 = 6688 and has 16 bytes, ending at 6703.
        /// </summary>
        public static string CachedString368()
        {
            return StringCache[368] ?? Decode(368, 6688, 16);
        }

        /// <summary>
        /// Entry 369 starts at 6688 + 16 = 6704 and spans 144 bytes, through 6847.
        /// </summary>
        public static string CachedString369()
        {
            return StringCache[369] ?? Decode(369, 6704, 144);
        }

        /// <summary>
        /// Entry 370 starts at 6704 + 144 = 6848 and has 104 bytes, to 6951.
        /// </summary>
        public static string CachedString370()
        {
            return StringCache[370] ?? Decode(370, 6848, 104);
        }

        /// <summary>
        /// Entry 371 starts at 6848 + 104 = 6952 and has 16 bytes.
        /// </summary>
        public static string CachedString371()
        {
            return StringCache[371] ?? Decode(371, 6952, 16);
        }

        /// <summary>
        /// Entry 372 starts at 6952 + 16 = 6968 and has 14 bytes.
        /// </summary>
        public static string CachedString372()
        {
            return StringCache[372] ?? Decode(372, 6968, 14);
        }

        /// <summary>
        /// Entry 373 starts at 6968 + 14 = 6982 and has 12 bytes.
        /// </summary>
        public static string CachedString373()
        {
            return StringCache[373] ?? Decode(373, 6982, 12);
        }

        /// <summary>
        /// Entry 374 starts at 6982 + 12 = 6994 and has 15 bytes.
        /// </summary>
        public static string CachedString374()
        {
            return StringCache[374] ?? Decode(374, 6994, 15);
        }

        /// <summary>
        /// Entry 375 starts at 6994 + 15 = 7009 and has 11 bytes.
        /// </summary>
        public static string CachedString375()
        {
            return StringCache[375] ?? Decode(375, 7009, 11);
        }

        /// <summary>
        /// Entry 376 starts at 7009 + 11 = 7020 and has 14 bytes.
        /// </summary>
        public static string CachedString376()
        {
            return StringCache[376] ?? Decode(376, 7020, 14);
        }

        /// <summary>
        /// Entry 377 starts at 7020 + 14 = 7034 and has 18 bytes.
        /// </summary>
        public static string CachedString377()
        {
            return StringCache[377] ?? Decode(377, 7034, 18);
        }

        /// <summary>
        /// Entry 378 starts at 7034 + 18 = 7052 and has 13 bytes.
        /// </summary>
        public static string CachedString378()
        {
            return StringCache[378] ?? Decode(378, 7052, 13);
        }

        /// <summary>
        /// Entry 379 starts at 7052 + 13 = 7065 and has 18 bytes.
        /// </summary>
        public static string CachedString379()
        {
            return StringCache[379] ?? Decode(379, 7065, 18);
        }

        /// <summary>
        /// Entry 380 starts at 7065 + 18 = 7083 and has 11 bytes.
        /// </summary>
        public static string CachedString380()
        {
            return StringCache[380] ?? Decode(380, 7083, 11);
        }

        /// <summary>
        /// Entry 381 starts at 7083 + 11 = 7094 and has 9 bytes.
        /// </summary>
        public static string CachedString381()
        {
            return StringCache[381] ?? Decode(381, 7094, 9);
        }

        /// <summary>
        /// Entry 382 starts at 7094 + 9 = 7103 and has 10 bytes.
        /// </summary>
        public static string CachedString382()
        {
            return StringCache[382] ?? Decode(382, 7103, 10);
        }

        /// <summary>
        /// Entry 383 starts at 7103 + 10 = 7113 and has 12 bytes.
        /// </summary>
        public static string CachedString383()
        {
            return StringCache[383] ?? Decode(383, 7113, 12);
        }

        /// <summary>
        /// Entry 384 starts at 7113 + 12 = 7125 and has 16 bytes.
        /// </summary>
        public static string CachedString384()
        {
            return StringCache[384] ?? Decode(384, 7125, 16);
        }

        /// <summary>
        /// Entry 385 starts at 7125 + 16 = 7141 and has 15 bytes.
        /// </summary>
        public static string CachedString385()
        {
            return StringCache[385] ?? Decode(385, 7141, 15);
        }

        /// <summary>
        /// Entry 386 starts at 7141 + 15 = 7156 and has 14 bytes.
        /// </summary>
        public static string CachedString386()
        {
            return StringCache[386] ?? Decode(386, 7156, 14);
        }

        /// <summary>
        /// Entry 387 starts at 7156 + 14 = 7170 and has 11 bytes.
        /// </summary>
        public static string CachedString387()
        {
            return StringCache[387] ?? Decode(387, 7170, 11);
        }

        /// <summary>
        /// Entry 388 starts at 7170 + 11 = 7181 and has 9 bytes.
        /// </summary>
        public static string CachedString388()
        {
            return StringCache[388] ?? Decode(388, 7181, 9);
        }

        /// <summary>
        /// Entry 389 starts at 7181 + 9 = 7190 and has 7 bytes.
        /// </summary>
        public static string CachedString389()
        {
            return StringCache[389] ?? Decode(389, 7190, 7);
        }

        /// <summary>
        /// Entry 390 starts at 7190 + 7 = 7197 and has 15 bytes.
        /// </summary>
        public static string CachedString390()
        {
            return StringCache[390] ?? Decode(390, 7197, 15);
        }

        /// <summary>
        /// Entry 391 starts at 7197 + 15 = 7212 and has 13 bytes.
        /// </summary>
        public static string CachedString391()
        {
            return StringCache[391] ?? Decode(391, 7212, 13);
        }

        /// <summary>
        /// Entry 392 starts at 7212 + 13 = 7225 and has 15 bytes.
        /// </summary>
        public static string CachedString392()
        {
            return StringCache[392] ?? Decode(392, 7225, 15);
        }

        /// <summary>
        /// Entry 393 starts at 7225 + 15 = 7240 and has 8 bytes.
        /// </summary>
        public static string CachedString393()
        {
            return StringCache[393] ?? Decode(393, 7240, 8);
        }

        /// <summary>
        /// Entry 394 starts at 7240 + 8 = 7248 and has 13 bytes.
        /// </summary>
        public static string CachedString394()
        {
            return StringCache[394] ?? Decode(394, 7248, 13);
        }

        /// <summary>
        /// Entry 395 starts at 7248 + 13 = 7261 and has 6 bytes.
        /// </summary>
        public static string CachedString395()
        {
            return StringCache[395] ?? Decode(395, 7261, 6);
        }

        /// <summary>
        /// Entry 396 starts at 7261 + 6 = 7267 and has 5 bytes.
        /// </summary>
        public static string CachedString396()
        {
            return StringCache[396] ?? Decode(396, 7267, 5);
        }

        /// <summary>
        /// Entry 397 starts at 7267 + 5 = 7272 and has 10 bytes.
        /// </summary>
        public static string CachedString397()
        {
            return StringCache[397] ?? Decode(397, 7272, 10);
        }

        /// <summary>
        /// Entry 398 starts at 7272 + 10 = 7282 and has 34 bytes.
        /// </summary>
        public static string CachedString398()
        {
            return StringCache[398] ?? Decode(398, 7282, 34);
        }

        /// <summary>
        /// Entry 399 starts at 7282 + 34 = 7316 and has 15 bytes.
        /// </summary>
        public static string CachedString399()
        {
            return StringCache[399] ?? Decode(399, 7316, 15);
        }

        /// <summary>
        /// Entry 400 starts at 7316 + 15 = 7331 and has 10 bytes.
        /// </summary>
        public static string CachedString400()
        {
            return StringCache[400] ?? Decode(400, 7331, 10);
        }

        /// <summary>
        /// Entry 401 starts at 7331 + 10 = 7341 and has 24 bytes.
        /// </summary>
        public static string CachedString401()
        {
            return StringCache[401] ?? Decode(401, 7341, 24);
        }

        /// <summary>
        /// Entry 402 starts at 7341 + 24 = 7365 and has 43 bytes.
        /// </summary>
        public static string CachedString402()
        {
            return StringCache[402] ?? Decode(402, 7365, 43);
        }

        /// <summary>
        /// Entry 403 starts at 7365 + 43 = 7408 and has 84 bytes, to 7491.
        /// </summary>
        public static string CachedString403()
        {
            return StringCache[403] ?? Decode(403, 7408, 84);
        }

        /// <summary>
        /// Entry 404 starts at 7408 + 84 = 7492 and has 66 bytes.
        /// </summary>
        public static string CachedString404()
        {
            return StringCache[404] ?? Decode(404, 7492, 66);
        }

        /// <summary>
        /// Entry 405 starts at 7492 + 66 = 7558 and has 59 bytes.
        /// </summary>
        public static string CachedString405()
        {
            return StringCache[405] ?? Decode(405, 7558, 59);
        }

        /// <summary>
        /// Entry 406 starts at 7558 + 59 = 7617 and has 26 bytes.
        /// </summary>
        public static string CachedString406()
        {
            return StringCache[406] ?? Decode(406, 7617, 26);
        }

        /// <summary>
        /// Entry 407 starts at 7617 + 26 = 7643 and has 37 bytes.
        /// </summary>
        public static string CachedString407()
        {
            return StringCache[407] ?? Decode(407, 7643, 37);
        }

        /// <summary>
        /// Entry 408 starts at 7643 + 37 = 7680 and has 14 bytes. Since 7680 = 30 × 256, its first
        /// byte shares the mask 170 with byte 0.
        /// </summary>
        public static string CachedString408()
        {
            return StringCache[408] ?? Decode(408, 7680, 14);
        }

        /// <summary>
        /// Entry 409 starts at 7680 + 14 = 7694 and has 21 bytes.
        /// </summary>
        public static string CachedString409()
        {
            return StringCache[409] ?? Decode(409, 7694, 21);
        }

        /// <summary>
        /// Entry 410 starts at 7694 + 21 = 7715 and has 23 bytes.
        /// </summary>
        public static string CachedString410()
        {
            return StringCache[410] ?? Decode(410, 7715, 23);
        }

        /// <summary>
        /// Entry 411 starts at 7715 + 23 = 7738 and has 11 bytes.
        /// </summary>
        public static string CachedString411()
        {
            return StringCache[411] ?? Decode(411, 7738, 11);
        }

        /// <summary>
        /// Entry 412 starts at 7738 + 11 = 7749 and has 11 bytes.
        /// </summary>
        public static string CachedString412()
        {
            return StringCache[412] ?? Decode(412, 7749, 11);
        }

        /// <summary>
        /// Entry 413 starts at 7749 + 11 = 7760 and has 12 bytes.
        /// </summary>
        public static string CachedString413()
        {
            return StringCache[413] ?? Decode(413, 7760, 12);
        }

        /// <summary>
        /// Entry 414 starts at 7760 + 12 = 7772 and has 11 bytes.
        /// </summary>
        public static string CachedString414()
        {
            return StringCache[414] ?? Decode(414, 7772, 11);
        }

        /// <summary>
        /// Entry 415 starts at 7772 + 11 = 7783 and has 15 bytes.
        /// </summary>
        public static string CachedString415()
        {
            return StringCache[415] ?? Decode(415, 7783, 15);
        }

        /// <summary>
        /// Entry 416 starts at 7783 + 15 = 7798 and has 9 bytes.
        /// </summary>
        public static string CachedString416()
        {
            return StringCache[416] ?? Decode(416, 7798, 9);
        }

        /// <summary>
        /// Entry 417 starts at 7798 + 9 = 7807 and has 12 bytes.
        /// </summary>
        public static string CachedString417()
        {
            return StringCache[417] ?? Decode(417, 7807, 12);
        }

        /// <summary>
        /// Entry 418 starts at 7807 + 12 = 7819 and has 14 bytes.
        /// </summary>
        public static string CachedString418()
        {
            return StringCache[418] ?? Decode(418, 7819, 14);
        }

        /// <summary>
        /// Entry 419 starts at 7819 + 14 = 7833 and has 10 bytes.
        /// </summary>
        public static string CachedString419()
        {
            return StringCache[419] ?? Decode(419, 7833, 10);
        }

        /// <summary>
        /// Entry 420 starts at 7833 + 10 = 7843 and has 14 bytes.
        /// </summary>
        public static string CachedString420()
        {
            return StringCache[420] ?? Decode(420, 7843, 14);
        }

        /// <summary>
        /// Entry 421 starts at 7843 + 14 = 7857 and has 14 bytes.
        /// </summary>
        public static string CachedString421()
        {
            return StringCache[421] ?? Decode(421, 7857, 14);
        }

        /// <summary>
        /// Entry 422 starts at 7857 + 14 = 7871 and has 18 bytes.
        /// </summary>
        public static string CachedString422()
        {
            return StringCache[422] ?? Decode(422, 7871, 18);
        }

        /// <summary>
        /// Entry 423 starts at 7871 + 18 = 7889 and has 16 bytes.
        /// </summary>
        public static string CachedString423()
        {
            return StringCache[423] ?? Decode(423, 7889, 16);
        }

        /// <summary>
        /// Entry 424 starts at 7889 + 16 = 7905 and has 15 bytes.
        /// </summary>
        public static string CachedString424()
        {
            return StringCache[424] ?? Decode(424, 7905, 15);
        }

        /// <summary>
        /// Entry 425 starts at 7905 + 15 = 7920 and has 9 bytes.
        /// </summary>
        public static string CachedString425()
        {
            return StringCache[425] ?? Decode(425, 7920, 9);
        }

        /// <summary>
        /// Entry 426 starts at 7920 + 9 = 7929 and has 9 bytes.
        /// </summary>
        public static string CachedString426()
        {
            return StringCache[426] ?? Decode(426, 7929, 9);
        }

        /// <summary>
        /// Entry 427 starts at 7929 + 9 = 7938 and has 7 bytes.
        /// </summary>
        public static string CachedString427()
        {
            return StringCache[427] ?? Decode(427, 7938, 7);
        }

        /// <summary>
        /// Entry 428 starts at 7938 + 7 = 7945 and has 41 bytes.
        /// </summary>
        public static string CachedString428()
        {
            return StringCache[428] ?? Decode(428, 7945, 41);
        }

        /// <summary>
        /// Entry 429 starts at 7945 + 41 = 7986 and has 124 bytes, to 8109.
        /// </summary>
        public static string CachedString429()
        {
            return StringCache[429] ?? Decode(429, 7986, 124);
        }

        /// <summary>
        /// Entry 430 starts at 7986 + 124 = 8110 and has 10 bytes.
        /// </summary>
        public static string CachedString430()
        {
            return StringCache[430] ?? Decode(430, 8110, 10);
        }

        /// <summary>
        /// Entry 431 starts at 8110 + 10 = 8120 and has 4 bytes.
        /// </summary>
        public static string CachedString431()
        {
            return StringCache[431] ?? Decode(431, 8120, 4);
        }

        /// <summary>
        /// Entry 432 starts at 8120 + 4 = 8124 and has 10 bytes.
        /// </summary>
        public static string CachedString432()
        {
            return StringCache[432] ?? Decode(432, 8124, 10);
        }

        /// <summary>
        /// Entry 433 starts at 8124 + 10 = 8134 and has 17 bytes.
        /// </summary>
        public static string CachedString433()
        {
            return StringCache[433] ?? Decode(433, 8134, 17);
        }

        /// <summary>
        /// Entry 434 starts at 8134 + 17 = 8151 and has 22 bytes.
        /// </summary>
        public static string CachedString434()
        {
            return StringCache[434] ?? Decode(434, 8151, 22);
        }

        /// <summary>
        /// Entry 435 starts at 8151 + 22 = 8173 and has 20 bytes.
        /// </summary>
        public static string CachedString435()
        {
            return StringCache[435] ?? Decode(435, 8173, 20);
        }

        /// <summary>
        /// Entry 436 starts at 8173 + 20 = 8193 and has 14 bytes.
        /// </summary>
        public static string CachedString436()
        {
            return StringCache[436] ?? Decode(436, 8193, 14);
        }

        /// <summary>
        /// Entry 437 starts at 8193 + 14 = 8207 and has 20 bytes.
        /// </summary>
        public static string CachedString437()
        {
            return StringCache[437] ?? Decode(437, 8207, 20);
        }

        /// <summary>
        /// Entry 438 starts at 8207 + 20 = 8227 and has 15 bytes.
        /// </summary>
        public static string CachedString438()
        {
            return StringCache[438] ?? Decode(438, 8227, 15);
        }

        /// <summary>
        /// Entry 439 starts at 8227 + 15 = 8242 and has 14 bytes.
        /// </summary>
        public static string CachedString439()
        {
            return StringCache[439] ?? Decode(439, 8242, 14);
        }

        /// <summary>
        /// Entry 440 starts at 8242 + 14 = 8256 and has 18 bytes.
        /// </summary>
        public static string CachedString440()
        {
            return StringCache[440] ?? Decode(440, 8256, 18);
        }

        /// <summary>
        /// Entry 441 starts at 8256 + 18 = 8274 and has 30 bytes.
        /// </summary>
        public static string CachedString441()
        {
            return StringCache[441] ?? Decode(441, 8274, 30);
        }

        /// <summary>
        /// Entry 442 starts at 8274 + 30 = 8304 and has 18 bytes.
        /// </summary>
        public static string CachedString442()
        {
            return StringCache[442] ?? Decode(442, 8304, 18);
        }

        /// <summary>
        /// Entry 443 starts at 8304 + 18 = 8322 and has 28 bytes.
        /// </summary>
        public static string CachedString443()
        {
            return StringCache[443] ?? Decode(443, 8322, 28);
        }

        /// <summary>
        /// Entry 444 starts at 8322 + 28 = 8350 and has 20 bytes.
        /// </summary>
        public static string CachedString444()
        {
            return StringCache[444] ?? Decode(444, 8350, 20);
        }

        /// <summary>
        /// Entry 445 starts at 8350 + 20 = 8370 and has 10 bytes.
        /// </summary>
        public static string CachedString445()
        {
            return StringCache[445] ?? Decode(445, 8370, 10);
        }

        /// <summary>
        /// Entry 446 starts at 8370 + 10 = 8380 and has 20 bytes.
        /// </summary>
        public static string CachedString446()
        {
            return StringCache[446] ?? Decode(446, 8380, 20);
        }

        /// <summary>
        /// Entry 447 starts at 8380 + 20 = 8400 and has 8 bytes.
        /// </summary>
        public static string CachedString447()
        {
            return StringCache[447] ?? Decode(447, 8400, 8);
        }

        /// <summary>
        /// Entry 448 starts at 8400 + 8 = 8408 and has 13 bytes.
        /// </summary>
        public static string CachedString448()
        {
            return StringCache[448] ?? Decode(448, 8408, 13);
        }

        /// <summary>
        /// Entry 449 starts at 8408 + 13 = 8421 and has 23 bytes.
        /// </summary>
        public static string CachedString449()
        {
            return StringCache[449] ?? Decode(449, 8421, 23);
        }

        /// <summary>
        /// Entry 450 starts at 8421 + 23 = 8444 and has 16 bytes.
        /// </summary>
        public static string CachedString450()
        {
            return StringCache[450] ?? Decode(450, 8444, 16);
        }

        /// <summary>
        /// Entry 451 starts at 8444 + 16 = 8460 and has 39 bytes.
        /// </summary>
        public static string CachedString451()
        {
            return StringCache[451] ?? Decode(451, 8460, 39);
        }

        /// <summary>
        /// Entry 452 starts at 8460 + 39 = 8499 and has 16 bytes.
        /// </summary>
        public static string CachedString452()
        {
            return StringCache[452] ?? Decode(452, 8499, 16);
        }

        /// <summary>
        /// Entry 453 starts at 8499 + 16 = 8515 and has 6 bytes.
        /// </summary>
        public static string CachedString453()
        {
            return StringCache[453] ?? Decode(453, 8515, 6);
        }

        /// <summary>
        /// Entry 454 starts at 8515 + 6 = 8521 and has 9 bytes.
        /// </summary>
        public static string CachedString454()
        {
            return StringCache[454] ?? Decode(454, 8521, 9);
        }

        /// <summary>
        /// Entry 455 starts at 8521 + 9 = 8530 and has 12 bytes.
        /// </summary>
        public static string CachedString455()
        {
            return StringCache[455] ?? Decode(455, 8530, 12);
        }

        /// <summary>
        /// Entry 456 starts at 8530 + 12 = 8542 and has 14 bytes.
        /// </summary>
        public static string CachedString456()
        {
            return StringCache[456] ?? Decode(456, 8542, 14);
        }

        /// <summary>
        /// Entry 457 starts at 8542 + 14 = 8556 and has 13 bytes.
        /// </summary>
        public static string CachedString457()
        {
            return StringCache[457] ?? Decode(457, 8556, 13);
        }

        /// <summary>
        /// Entry 458 starts at 8556 + 13 = 8569 and has 11 bytes.
        /// </summary>
        public static string CachedString458()
        {
            return StringCache[458] ?? Decode(458, 8569, 11);
        }

        /// <summary>
        /// Entry 459 starts at 8569 + 11 = 8580 and has 13 bytes.
        /// </summary>
        public static string CachedString459()
        {
            return StringCache[459] ?? Decode(459, 8580, 13);
        }

        /// <summary>
        /// Entry 460 starts at 8580 + 13 = 8593 and has 6 bytes.
        /// </summary>
        public static string CachedString460()
        {
            return StringCache[460] ?? Decode(460, 8593, 6);
        }

        /// <summary>
        /// Entry 461 starts at 8593 + 6 = 8599 and has 9 bytes.
        /// </summary>
        public static string CachedString461()
        {
            return StringCache[461] ?? Decode(461, 8599, 9);
        }

        /// <summary>
        /// Entry 462 starts at 8599 + 9 = 8608 and has 17 bytes.
        /// </summary>
        public static string CachedString462()
        {
            return StringCache[462] ?? Decode(462, 8608, 17);
        }

        /// <summary>
        /// Entry 463 starts at 8608 + 17 = 8625 and has 10 bytes.
        /// </summary>
        public static string CachedString463()
        {
            return StringCache[463] ?? Decode(463, 8625, 10);
        }

        /// <summary>
        /// Entry 464 starts at 8625 + 10 = 8635 and has 16 bytes.
        /// </summary>
        public static string CachedString464()
        {
            return StringCache[464] ?? Decode(464, 8635, 16);
        }

        /// <summary>
        /// Entry 465 starts at 8635 + 16 = 8651 and has 9 bytes.
        /// </summary>
        public static string CachedString465()
        {
            return StringCache[465] ?? Decode(465, 8651, 9);
        }

        /// <summary>
        /// Entry 466 starts at 8651 + 9 = 8660 and has 15 bytes.
        /// </summary>
        public static string CachedString466()
        {
            return StringCache[466] ?? Decode(466, 8660, 15);
        }

        /// <summary>
        /// Entry 467 starts at 8660 + 15 = 8675 and has 69 bytes.
        /// </summary>
        public static string CachedString467()
        {
            return StringCache[467] ?? Decode(467, 8675, 69);
        }

        /// <summary>
        /// Entry 468 starts at 8675 + 69 = 8744 and has 11 bytes.
        /// </summary>
        public static string CachedString468()
        {
            return StringCache[468] ?? Decode(468, 8744, 11);
        }

        /// <summary>
        /// Entry 469 starts at 8744 + 11 = 8755 and has 23 bytes.
        /// </summary>
        public static string CachedString469()
        {
            return StringCache[469] ?? Decode(469, 8755, 23);
        }

        /// <summary>
        /// Entry 470 starts at 8755 + 23 = 8778 and has 28 bytes.
        /// </summary>
        public static string CachedString470()
        {
            return StringCache[470] ?? Decode(470, 8778, 28);
        }

        /// <summary>
        /// Entry 471 starts at 8778 + 28 = 8806 and has 19 bytes.
        /// </summary>
        public static string CachedString471()
        {
            return StringCache[471] ?? Decode(471, 8806, 19);
        }

        /// <summary>
        /// Entry 472 starts at 8806 + 19 = 8825 and has 13 bytes.
        /// </summary>
        public static string CachedString472()
        {
            return StringCache[472] ?? Decode(472, 8825, 13);
        }

        /// <summary>
        /// Entry 473 starts at 8825 + 13 = 8838 and has 85 bytes, to 8922.
        /// </summary>
        public static string CachedString473()
        {
            return StringCache[473] ?? Decode(473, 8838, 85);
        }

        /// <summary>
        /// Entry 474 starts at 8838 + 85 = 8923 and has 33 bytes.
        /// </summary>
        public static string CachedString474()
        {
            return StringCache[474] ?? Decode(474, 8923, 33);
        }

        /// <summary>
        /// Entry 475 starts at 8923 + 33 = 8956 and has 56 bytes.
        /// </summary>
        public static string CachedString475()
        {
            return StringCache[475] ?? Decode(475, 8956, 56);
        }

        /// <summary>
        /// Entry 476 starts at 8956 + 56 = 9012 and has 57 bytes.
        /// </summary>
        public static string CachedString476()
        {
            return StringCache[476] ?? Decode(476, 9012, 57);
        }

        /// <summary>
        /// Entry 477 starts at 9012 + 57 = 9069 and has 11 bytes.
        /// </summary>
        public static string CachedString477()
        {
            return StringCache[477] ?? Decode(477, 9069, 11);
        }

        /// <summary>
        /// Entry 478 starts at 9069 + 11 = 9080 and has 31 bytes.
        /// </summary>
        public static string CachedString478()
        {
            return StringCache[478] ?? Decode(478, 9080, 31);
        }

        /// <summary>
        /// Entry 479 starts at 9080 + 31 = 9111 and has 39 bytes.
        /// </summary>
        public static string CachedString479()
        {
            return StringCache[479] ?? Decode(479, 9111, 39);
        }

        /// <summary>
        /// Entry 480 starts at 9111 + 39 = 9150 and has 53 bytes.
        /// </summary>
        public static string CachedString480()
        {
            return StringCache[480] ?? Decode(480, 9150, 53);
        }

        /// <summary>
        /// Entry 481 starts at 9150 + 53 = 9203 and spans 169 bytes, through 9371.
        /// </summary>
        public static string CachedString481()
        {
            return StringCache[481] ?? Decode(481, 9203, 169);
        }

        /// <summary>
        /// Entry 482 starts at 9203 + 169 = 9372 and has 19 bytes.
        /// </summary>
        public static string CachedString482()
        {
            return StringCache[482] ?? Decode(482, 9372, 19);
        }

        /// <summary>
        /// Entry 483 starts at 9372 + 19 = 9391 and has 34 bytes.
        /// </summary>
        public static string CachedString483()
        {
            return StringCache[483] ?? Decode(483, 9391, 34);
        }

        /// <summary>
        /// Entry 484 starts at 9391 + 34 = 9425 and has 16 bytes.
        /// </summary>
        public static string CachedString484()
        {
            return StringCache[484] ?? Decode(484, 9425, 16);
        }

        /// <summary>
        /// Entry 485 starts at 9425 + 16 = 9441 and has 57 bytes.
        /// </summary>
        public static string CachedString485()
        {
            return StringCache[485] ?? Decode(485, 9441, 57);
        }

        /// <summary>
        /// Entry 486 starts at 9441 + 57 = 9498 and spans 150 bytes, to 9647.
        /// </summary>
        public static string CachedString486()
        {
            return StringCache[486] ?? Decode(486, 9498, 150);
        }

        /// <summary>
        /// Entry 487 starts at 9498 + 150 = 9648 and has 25 bytes.
        /// </summary>
        public static string CachedString487()
        {
            return StringCache[487] ?? Decode(487, 9648, 25);
        }

        /// <summary>
        /// Entry 488 starts at 9648 + 25 = 9673 and has 87 bytes.
        /// </summary>
        public static string CachedString488()
        {
            return StringCache[488] ?? Decode(488, 9673, 87);
        }

        /// <summary>
        /// Entry 489 starts at 9673 + 87 = 9760 and has 23 bytes.
        /// </summary>
        public static string CachedString489()
        {
            return StringCache[489] ?? Decode(489, 9760, 23);
        }

        /// <summary>
        /// Entry 490 starts at 9760 + 23 = 9783 and has 30 bytes.
        /// </summary>
        public static string CachedString490()
        {
            return StringCache[490] ?? Decode(490, 9783, 30);
        }

        /// <summary>
        /// Entry 491 starts at 9783 + 30 = 9813 and has 49 bytes.
        /// </summary>
        public static string CachedString491()
        {
            return StringCache[491] ?? Decode(491, 9813, 49);
        }

        /// <summary>
        /// Entry 492 starts at 9813 + 49 = 9862 and has 27 bytes.
        /// </summary>
        public static string CachedString492()
        {
            return StringCache[492] ?? Decode(492, 9862, 27);
        }

        /// <summary>
        /// Entry 493 starts at 9862 + 27 = 9889 and has 74 bytes.
        /// </summary>
        public static string CachedString493()
        {
            return StringCache[493] ?? Decode(493, 9889, 74);
        }

        /// <summary>
        /// Entry 494 starts at 9889 + 74 = 9963 and has 21 bytes.
        /// </summary>
        public static string CachedString494()
        {
            return StringCache[494] ?? Decode(494, 9963, 21);
        }

        /// <summary>
        /// Entry 495 starts at 9963 + 21 = 9984 and has 67 bytes.
        /// </summary>
        public static string CachedString495()
        {
            return StringCache[495] ?? Decode(495, 9984, 67);
        }

        /// <summary>
        /// Entry 496 starts at 9984 + 67 = 10051 and has 80 bytes.
        /// </summary>
        public static string CachedString496()
        {
            return StringCache[496] ?? Decode(496, 10051, 80);
        }

        /// <summary>
        /// Entry 497 starts at 10051 + 80 = 10131 and has 11 bytes.
        /// </summary>
        public static string CachedString497()
        {
            return StringCache[497] ?? Decode(497, 10131, 11);
        }

        /// <summary>
        /// Entry 498 starts at 10131 + 11 = 10142 and has 7 bytes.
        /// </summary>
        public static string CachedString498()
        {
            return StringCache[498] ?? Decode(498, 10142, 7);
        }

        /// <summary>
        /// Entry 499 starts at 10142 + 7 = 10149 and has 28 bytes.
        /// </summary>
        public static string CachedString499()
        {
            return StringCache[499] ?? Decode(499, 10149, 28);
        }

        /// <summary>
        /// Entry 500 starts at 10149 + 28 = 10177 and spans 139 bytes, to 10315.
        /// </summary>
        public static string CachedString500()
        {
            return StringCache[500] ?? Decode(500, 10177, 139);
        }

        /// <summary>
        /// Entry 501 starts at 10177 + 139 = 10316 and has 18 bytes.
        /// </summary>
        public static string CachedString501()
        {
            return StringCache[501] ?? Decode(501, 10316, 18);
        }

        /// <summary>
        /// Entry 502 starts at 10316 + 18 = 10334 and has 69 bytes.
        /// </summary>
        public static string CachedString502()
        {
            return StringCache[502] ?? Decode(502, 10334, 69);
        }

        /// <summary>
        /// Entry 503 starts at 10334 + 69 = 10403 and has 31 bytes.
        /// </summary>
        public static string CachedString503()
        {
            return StringCache[503] ?? Decode(503, 10403, 31);
        }

        /// <summary>
        /// Entry 504 starts at 10403 + 31 = 10434 and has 21 bytes.
        /// </summary>
        public static string CachedString504()
        {
            return StringCache[504] ?? Decode(504, 10434, 21);
        }

        /// <summary>
        /// Entry 505 starts at 10434 + 21 = 10455 and has 18 bytes.
        /// </summary>
        public static string CachedString505()
        {
            return StringCache[505] ?? Decode(505, 10455, 18);
        }

        /// <summary>
        /// Entry 506 starts at 10455 + 18 = 10473 and has 7 bytes.
        /// </summary>
        public static string CachedString506()
        {
            return StringCache[506] ?? Decode(506, 10473, 7);
        }

        /// <summary>
        /// Entry 507 starts at 10473 + 7 = 10480 and has 42 bytes.
        /// </summary>
        public static string CachedString507()
        {
            return StringCache[507] ?? Decode(507, 10480, 42);
        }

        /// <summary>
        /// Entry 508 starts at 10480 + 42 = 10522 and has 97 bytes.
        /// </summary>
        public static string CachedString508()
        {
            return StringCache[508] ?? Decode(508, 10522, 97);
        }

        /// <summary>
        /// Entry 509 starts at 10522 + 97 = 10619 and has 34 bytes.
        /// </summary>
        public static string CachedString509()
        {
            return StringCache[509] ?? Decode(509, 10619, 34);
        }

        /// <summary>
        /// Entry 510 starts at 10619 + 34 = 10653 and has 7 bytes.
        /// </summary>
        public static string CachedString510()
        {
            return StringCache[510] ?? Decode(510, 10653, 7);
        }

        /// <summary>
        /// Entry 511 starts at 10653 + 7 = 10660 and has 13 bytes.
        /// </summary>
        public static string CachedString511()
        {
            return StringCache[511] ?? Decode(511, 10660, 13);
        }

        /// <summary>
        /// Entry 512 starts at 10660 + 13 = 10673 and has 11 bytes.
        /// </summary>
        public static string CachedString512()
        {
            return StringCache[512] ?? Decode(512, 10673, 11);
        }

        /// <summary>
        /// Entry 513 starts at 10673 + 11 = 10684 and has 34 bytes.
        /// </summary>
        public static string CachedString513()
        {
            return StringCache[513] ?? Decode(513, 10684, 34);
        }

        /// <summary>
        /// Entry 514 starts at 10684 + 34 = 10718 and has 6 bytes.
        /// </summary>
        public static string CachedString514()
        {
            return StringCache[514] ?? Decode(514, 10718, 6);
        }

        /// <summary>
        /// Entry 515 starts at 10718 + 6 = 10724 and has 26 bytes.
        /// </summary>
        public static string CachedString515()
        {
            return StringCache[515] ?? Decode(515, 10724, 26);
        }

        /// <summary>
        /// Entry 516 starts at 10724 + 26 = 10750 and has 38 bytes.
        /// </summary>
        public static string CachedString516()
        {
            return StringCache[516] ?? Decode(516, 10750, 38);
        }

        /// <summary>
        /// Entry 517 starts at 10750 + 38 = 10788 and has 35 bytes.
        /// </summary>
        public static string CachedString517()
        {
            return StringCache[517] ?? Decode(517, 10788, 35);
        }

        /// <summary>
        /// Entry 518 starts at 10788 + 35 = 10823 and has 7 bytes.
        /// </summary>
        public static string CachedString518()
        {
            return StringCache[518] ?? Decode(518, 10823, 7);
        }

        /// <summary>
        /// Entry 519 starts at 10823 + 7 = 10830 and has 7 bytes.
        /// </summary>
        public static string CachedString519()
        {
            return StringCache[519] ?? Decode(519, 10830, 7);
        }

        /// <summary>
        /// Entry 520 starts at 10830 + 7 = 10837 and has 37 bytes.
        /// </summary>
        public static string CachedString520()
        {
            return StringCache[520] ?? Decode(520, 10837, 37);
        }

        /// <summary>
        /// Entry 521 starts at 10837 + 37 = 10874 and has 9 bytes.
        /// </summary>
        public static string CachedString521()
        {
            return StringCache[521] ?? Decode(521, 10874, 9);
        }

        /// <summary>
        /// Entry 522 starts at 10874 + 9 = 10883 and has 9 bytes.
        /// </summary>
        public static string CachedString522()
        {
            return StringCache[522] ?? Decode(522, 10883, 9);
        }

        /// <summary>
        /// Entry 523 starts at 10883 + 9 = 10892 and has 14 bytes.
        /// </summary>
        public static string CachedString523()
        {
            return StringCache[523] ?? Decode(523, 10892, 14);
        }

        /// <summary>
        /// Entry 524 is 3 bytes, at 10892 + 14 = 10906.
        /// </summary>
        public static string CachedString524()
        {
            return StringCache[524] ?? Decode(524, 10906, 3);
        }

        /// <summary>
        /// Entry 525 starts at 10906 + 3 = 10909 and has 42 bytes.
        /// </summary>
        public static string CachedString525()
        {
            return StringCache[525] ?? Decode(525, 10909, 42);
        }

        /// <summary>
        /// Entry 526 starts at 10909 + 42 = 10951 and has 13 bytes.
        /// </summary>
        public static string CachedString526()
        {
            return StringCache[526] ?? Decode(526, 10951, 13);
        }

        /// <summary>
        /// Entry 527 starts at 10951 + 13 = 10964 and has 5 bytes.
        /// </summary>
        public static string CachedString527()
        {
            return StringCache[527] ?? Decode(527, 10964, 5);
        }

        /// <summary>
        /// Entry 528 starts at 10964 + 5 = 10969 and has 25 bytes.
        /// </summary>
        public static string CachedString528()
        {
            return StringCache[528] ?? Decode(528, 10969, 25);
        }

        /// <summary>
        /// Entry 529 starts at 10969 + 25 = 10994 and has 33 bytes.
        /// </summary>
        public static string CachedString529()
        {
            return StringCache[529] ?? Decode(529, 10994, 33);
        }

        /// <summary>
        /// Entry 530 starts at 10994 + 33 = 11027 and has 6 bytes.
        /// </summary>
        public static string CachedString530()
        {
            return StringCache[530] ?? Decode(530, 11027, 6);
        }

        /// <summary>
        /// Entry 531 is the single byte 11033 (11027 + 6), decoded into a one-char string.
        /// </summary>
        public static string CachedString531()
        {
            return StringCache[531] ?? Decode(531, 11033, 1);
        }

        /// <summary>
        /// Entry 532 starts at 11033 + 1 = 11034 and has 27 bytes.
        /// </summary>
        public static string CachedString532()
        {
            return StringCache[532] ?? Decode(532, 11034, 27);
        }

        /// <summary>
        /// Entry 533 starts at 11034 + 27 = 11061 and has 33 bytes.
        /// </summary>
        public static string CachedString533()
        {
            return StringCache[533] ?? Decode(533, 11061, 33);
        }

        /// <summary>
        /// Entry 534 starts at 11061 + 33 = 11094 and has 54 bytes.
        /// </summary>
        public static string CachedString534()
        {
            return StringCache[534] ?? Decode(534, 11094, 54);
        }

        /// <summary>
        /// Entry 535 starts at 11094 + 54 = 11148 and has 48 bytes.
        /// </summary>
        public static string CachedString535()
        {
            return StringCache[535] ?? Decode(535, 11148, 48);
        }

        /// <summary>
        /// Entry 536 starts at 11148 + 48 = 11196 and has 46 bytes.
        /// </summary>
        public static string CachedString536()
        {
            return StringCache[536] ?? Decode(536, 11196, 46);
        }

        /// <summary>
        /// Entry 537 starts at 11196 + 46 = 11242 and has 32 bytes.
        /// </summary>
        public static string CachedString537()
        {
            return StringCache[537] ?? Decode(537, 11242, 32);
        }

        /// <summary>
        /// Entry 538 starts at 11242 + 32 = 11274 and has 73 bytes.
        /// </summary>
        public static string CachedString538()
        {
            return StringCache[538] ?? Decode(538, 11274, 73);
        }

        /// <summary>
        /// Entry 539 starts at 11274 + 73 = 11347 and has 48 bytes.
        /// </summary>
        public static string CachedString539()
        {
            return StringCache[539] ?? Decode(539, 11347, 48);
        }

        /// <summary>
        /// Entry 540 starts at 11347 + 48 = 11395 and has 8 bytes.
        /// </summary>
        public static string CachedString540()
        {
            return StringCache[540] ?? Decode(540, 11395, 8);
        }

        /// <summary>
        /// Entry 541 starts at 11395 + 8 = 11403 and has 38 bytes.
        /// </summary>
        public static string CachedString541()
        {
            return StringCache[541] ?? Decode(541, 11403, 38);
        }

        /// <summary>
        /// Entry 542 starts at 11403 + 38 = 11441 and has 10 bytes.
        /// </summary>
        public static string CachedString542()
        {
            return StringCache[542] ?? Decode(542, 11441, 10);
        }

        /// <summary>
        /// Entry 543 starts at 11441 + 10 = 11451 and has 29 bytes.
        /// </summary>
        public static string CachedString543()
        {
            return StringCache[543] ?? Decode(543, 11451, 29);
        }

        /// <summary>
        /// Entry 544 starts at 11451 + 29 = 11480 and has 8 bytes.
        /// </summary>
        public static string CachedString544()
        {
            return StringCache[544] ?? Decode(544, 11480, 8);
        }

        /// <summary>
        /// Entry 545 starts at 11480 + 8 = 11488 and has 16 bytes.
        /// </summary>
        public static string CachedString545()
        {
            return StringCache[545] ?? Decode(545, 11488, 16);
        }

        /// <summary>
        /// Entry 546 starts at 11488 + 16 = 11504 and has 49 bytes.
        /// </summary>
        public static string CachedString546()
        {
            return StringCache[546] ?? Decode(546, 11504, 49);
        }

        /// <summary>
        /// Entry 547 starts at 11504 + 49 = 11553 and has 8 bytes.
        /// </summary>
        public static string CachedString547()
        {
            return StringCache[547] ?? Decode(547, 11553, 8);
        }

        /// <summary>
        /// Entry 548 starts at 11553 + 8 = 11561 and has 15 bytes.
        /// </summary>
        public static string CachedString548()
        {
            return StringCache[548] ?? Decode(548, 11561, 15);
        }

        /// <summary>
        /// Entry 549 is the single byte 11576 (11561 + 15).
        /// </summary>
        public static string CachedString549()
        {
            return StringCache[549] ?? Decode(549, 11576, 1);
        }

        /// <summary>
        /// Entry 550 starts at 11576 + 1 = 11577 and has 17 bytes.
        /// </summary>
        public static string CachedString550()
        {
            return StringCache[550] ?? Decode(550, 11577, 17);
        }

        /// <summary>
        /// Entry 551 starts at 11577 + 17 = 11594 and has 7 bytes.
        /// </summary>
        public static string CachedString551()
        {
            return StringCache[551] ?? Decode(551, 11594, 7);
        }

        /// <summary>
        /// Entry 552 starts at 11594 + 7 = 11601 and has 43 bytes.
        /// </summary>
        public static string CachedString552()
        {
            return StringCache[552] ?? Decode(552, 11601, 43);
        }

        /// <summary>
        /// Entry 553 starts at 11601 + 43 = 11644 and has 24 bytes.
        /// </summary>
        public static string CachedString553()
        {
            return StringCache[553] ?? Decode(553, 11644, 24);
        }

        /// <summary>
        /// Entry 554 starts at 11644 + 24 = 11668 and has 12 bytes.
        /// </summary>
        public static string CachedString554()
        {
            return StringCache[554] ?? Decode(554, 11668, 12);
        }

        /// <summary>
        /// Entry 555 starts at 11668 + 12 = 11680 and has 19 bytes.
        /// </summary>
        public static string CachedString555()
        {
            return StringCache[555] ?? Decode(555, 11680, 19);
        }

        /// <summary>
        /// Entry 556 starts at 11680 + 19 = 11699 and has 21 bytes.
        /// </summary>
        public static string CachedString556()
        {
            return StringCache[556] ?? Decode(556, 11699, 21);
        }

        /// <summary>
        /// Entry 557 starts at 11699 + 21 = 11720 and has 33 bytes.
        /// </summary>
        public static string CachedString557()
        {
            return StringCache[557] ?? Decode(557, 11720, 33);
        }

        /// <summary>
        /// Entry 558 starts at 11720 + 33 = 11753 and has 8 bytes.
        /// </summary>
        public static string CachedString558()
        {
            return StringCache[558] ?? Decode(558, 11753, 8);
        }

        /// <summary>
        /// Entry 559 starts at 11753 + 8 = 11761 and has 9 bytes.
        /// </summary>
        public static string CachedString559()
        {
            return StringCache[559] ?? Decode(559, 11761, 9);
        }

        /// <summary>
        /// Entry 560 starts at 11761 + 9 = 11770 and has 6 bytes.
        /// </summary>
        public static string CachedString560()
        {
            return StringCache[560] ?? Decode(560, 11770, 6);
        }

        /// <summary>
        /// Entry 561 starts at 11770 + 6 = 11776 and has 39 bytes. Since 11776 = 46 × 256, its
        /// first byte has the mask 170.
        /// </summary>
        public static string CachedString561()
        {
            return StringCache[561] ?? Decode(561, 11776, 39);
        }

        /// <summary>
        /// Entry 562 starts at 11776 + 39 = 11815 and has 18 bytes.
        /// </summary>
        public static string CachedString562()
        {
            return StringCache[562] ?? Decode(562, 11815, 18);
        }

        /// <summary>
        /// Entry 563 starts at 11815 + 18 = 11833 and has 38 bytes.
        /// </summary>
        public static string CachedString563()
        {
            return StringCache[563] ?? Decode(563, 11833, 38);
        }

        /// <summary>
        /// Entry 564 starts at 11833 + 38 = 11871 and has 20 bytes.
        /// </summary>
        public static string CachedString564()
        {
            return StringCache[564] ?? Decode(564, 11871, 20);
        }

        /// <summary>
        /// Entry 565 starts at 11871 + 20 = 11891 and has 39 bytes.
        /// </summary>
        public static string CachedString565()
        {
            return StringCache[565] ?? Decode(565, 11891, 39);
        }

        /// <summary>
        /// Entry 566 starts at 11891 + 39 = 11930 and has 67 bytes.
        /// </summary>
        public static string CachedString566()
        {
            return StringCache[566] ?? Decode(566, 11930, 67);
        }

        /// <summary>
        /// Entry 567 starts at 11930 + 67 = 11997 and has 15 bytes.
        /// </summary>
        public static string CachedString567()
        {
            return StringCache[567] ?? Decode(567, 11997, 15);
        }

        /// <summary>
        /// Entry 568 starts at 11997 + 15 = 12012 and has 39 bytes.
        /// </summary>
        public static string CachedString568()
        {
            return StringCache[568] ?? Decode(568, 12012, 39);
        }

        /// <summary>
        /// Entry 569 starts at 12012 + 39 = 12051 and has 9 bytes.
        /// </summary>
        public static string CachedString569()
        {
            return StringCache[569] ?? Decode(569, 12051, 9);
        }

        /// <summary>
        /// Entry 570 starts at 12051 + 9 = 12060 and has 7 bytes.
        /// </summary>
        public static string CachedString570()
        {
            return StringCache[570] ?? Decode(570, 12060, 7);
        }

        /// <summary>
        /// Entry 571 starts at 12060 + 7 = 12067 and has 6 bytes.
        /// </summary>
        public static string CachedString571()
        {
            return StringCache[571] ?? Decode(571, 12067, 6);
        }

        /// <summary>
        /// Entry 572 starts at 12067 + 6 = 12073 and has 14 bytes.
        /// </summary>
        public static string CachedString572()
        {
            return StringCache[572] ?? Decode(572, 12073, 14);
        }

        /// <summary>
        /// Entry 573 starts at 12073 + 14 = 12087 and has 35 bytes.
        /// </summary>
        public static string CachedString573()
        {
            return StringCache[573] ?? Decode(573, 12087, 35);
        }

        /// <summary>
        /// Entry 574 starts at 12087 + 35 = 12122 and has 16 bytes.
        /// </summary>
        public static string CachedString574()
        {
            return StringCache[574] ?? Decode(574, 12122, 16);
        }

        /// <summary>
        /// Entry 575 starts at 12122 + 16 = 12138 and has 24 bytes.
        /// </summary>
        public static string CachedString575()
        {
            return StringCache[575] ?? Decode(575, 12138, 24);
        }

        /// <summary>
        /// Entry 576 starts at 12138 + 24 = 12162 and has 103 bytes.
        /// </summary>
        public static string CachedString576()
        {
            return StringCache[576] ?? Decode(576, 12162, 103);
        }

        /// <summary>
        /// Entry 577 starts at 12162 + 103 = 12265 and has 29 bytes.
        /// </summary>
        public static string CachedString577()
        {
            return StringCache[577] ?? Decode(577, 12265, 29);
        }

        /// <summary>
        /// Entry 578 starts at 12265 + 29 = 12294 and has 112 bytes.
        /// </summary>
        public static string CachedString578()
        {
            return StringCache[578] ?? Decode(578, 12294, 112);
        }

        /// <summary>
        /// Entry 579 starts at 12294 + 112 = 12406 and has 51 bytes.
        /// </summary>
        public static string CachedString579()
        {
            return StringCache[579] ?? Decode(579, 12406, 51);
        }

        /// <summary>
        /// Entry 580 starts at 12406 + 51 = 12457 and spans 166 bytes, to 12622.
        /// </summary>
        public static string CachedString580()
        {
            return StringCache[580] ?? Decode(580, 12457, 166);
        }

        /// <summary>
        /// Entry 581 starts at 12457 + 166 = 12623 and has 15 bytes.
        /// </summary>
        public static string CachedString581()
        {
            return StringCache[581] ?? Decode(581, 12623, 15);
        }

        /// <summary>
        /// Entry 582 starts at 12623 + 15 = 12638 and spans 157 bytes, to 12794.
        /// </summary>
        public static string CachedString582()
        {
            return StringCache[582] ?? Decode(582, 12638, 157);
        }

        /// <summary>
        /// Entry 583 starts at 12638 + 157 = 12795 and spans 162 bytes, to 12956.
        /// </summary>
        public static string CachedString583()
        {
            return StringCache[583] ?? Decode(583, 12795, 162);
        }

        /// <summary>
        /// Entry 584 starts at 12795 + 162 = 12957 and spans 149 bytes, to 13105.
        /// </summary>
        public static string CachedString584()
        {
            return StringCache[584] ?? Decode(584, 12957, 149);
        }

        /// <summary>
        /// Entry 585 starts at 12957 + 149 = 13106 and has 6 bytes.
        /// </summary>
        public static string CachedString585()
        {
            return StringCache[585] ?? Decode(585, 13106, 6);
        }

        /// <summary>
        /// Entry 586 starts at 13106 + 6 = 13112 and has 12 bytes.
        /// </summary>
        public static string CachedString586()
        {
            return StringCache[586] ?? Decode(586, 13112, 12);
        }

        /// <summary>
        /// Entry 587 is by far the longest range: 1040 bytes from 13112 + 12 = 13124 through 14163.
        /// Across that span the per-byte mask runs through all 256 values four times and then 16
        /// more. Its first byte was unmasked with 238, because 13124 leaves 68 after 51 × 256 and
        /// 68 ^ 170 = 238. Decoding it on the first call allocates one string of up to 1040 chars.
        /// </summary>
        public static string CachedString587()
        {
            return StringCache[587] ?? Decode(587, 13124, 1040);
        }

        /// <summary>
        /// Entry 588 starts at 13124 + 1040 = 14164 and has 13 bytes.
        /// </summary>
        public static string CachedString588()
        {
            return StringCache[588] ?? Decode(588, 14164, 13);
        }

        /// <summary>
        /// Entry 589 starts at 14164 + 13 = 14177 and has 12 bytes.
        /// </summary>
        public static string CachedString589()
        {
            return StringCache[589] ?? Decode(589, 14177, 12);
        }

        /// <summary>
        /// Entry 590 starts at 14177 + 12 = 14189 and has 19 bytes.
        /// </summary>
        public static string CachedString590()
        {
            return StringCache[590] ?? Decode(590, 14189, 19);
        }

        /// <summary>
        /// Entry 591 starts at 14189 + 19 = 14208 and has 14 bytes.
        /// </summary>
        public static string CachedString591()
        {
            return StringCache[591] ?? Decode(591, 14208, 14);
        }

        /// <summary>
        /// Entry 592 starts at 14208 + 14 = 14222 and has 19 bytes.
        /// </summary>
        public static string CachedString592()
        {
            return StringCache[592] ?? Decode(592, 14222, 19);
        }

        /// <summary>
        /// Entry 593 starts at 14222 + 19 = 14241 and has 12 bytes.
        /// </summary>
        public static string CachedString593()
        {
            return StringCache[593] ?? Decode(593, 14241, 12);
        }

        /// <summary>
        /// Entry 594 starts at 14241 + 12 = 14253 and has 10 bytes.
        /// </summary>
        public static string CachedString594()
        {
            return StringCache[594] ?? Decode(594, 14253, 10);
        }

        /// <summary>
        /// Entry 595 starts at 14253 + 10 = 14263 and has 11 bytes.
        /// </summary>
        public static string CachedString595()
        {
            return StringCache[595] ?? Decode(595, 14263, 11);
        }

        /// <summary>
        /// Entry 596 starts at 14263 + 11 = 14274 and has 13 bytes.
        /// </summary>
        public static string CachedString596()
        {
            return StringCache[596] ?? Decode(596, 14274, 13);
        }

        /// <summary>
        /// Entry 597 starts at 14274 + 13 = 14287 and has 17 bytes.
        /// </summary>
        public static string CachedString597()
        {
            return StringCache[597] ?? Decode(597, 14287, 17);
        }

        /// <summary>
        /// Entry 598 starts at 14287 + 17 = 14304 and has 16 bytes.
        /// </summary>
        public static string CachedString598()
        {
            return StringCache[598] ?? Decode(598, 14304, 16);
        }

        /// <summary>
        /// Entry 599 starts at 14304 + 16 = 14320 and has 15 bytes.
        /// </summary>
        public static string CachedString599()
        {
            return StringCache[599] ?? Decode(599, 14320, 15);
        }

        /// <summary>
        /// Entry 600 starts at 14320 + 15 = 14335 and has 12 bytes.
        /// </summary>
        public static string CachedString600()
        {
            return StringCache[600] ?? Decode(600, 14335, 12);
        }

        /// <summary>
        /// Entry 601 starts at 14335 + 12 = 14347 and has 10 bytes.
        /// </summary>
        public static string CachedString601()
        {
            return StringCache[601] ?? Decode(601, 14347, 10);
        }

        /// <summary>
        /// Entry 602 starts at 14347 + 10 = 14357 and has 8 bytes.
        /// </summary>
        public static string CachedString602()
        {
            return StringCache[602] ?? Decode(602, 14357, 8);
        }

        /// <summary>
        /// Entry 603 starts at 14357 + 8 = 14365 and has 16 bytes.
        /// </summary>
        public static string CachedString603()
        {
            return StringCache[603] ?? Decode(603, 14365, 16);
        }

        /// <summary>
        /// Entry 604 starts at 14365 + 16 = 14381 and has 14 bytes.
        /// </summary>
        public static string CachedString604()
        {
            return StringCache[604] ?? Decode(604, 14381, 14);
        }

        /// <summary>
        /// Entry 605 starts at 14381 + 14 = 14395 and has 16 bytes.
        /// </summary>
        public static string CachedString605()
        {
            return StringCache[605] ?? Decode(605, 14395, 16);
        }

        /// <summary>
        /// Entry 606 starts at 14395 + 16 = 14411 and has 9 bytes.
        /// </summary>
        public static string CachedString606()
        {
            return StringCache[606] ?? Decode(606, 14411, 9);
        }

        /// <summary>
        /// Entry 607 starts at 14411 + 9 = 14420 and has 6 bytes.
        /// </summary>
        public static string CachedString607()
        {
            return StringCache[607] ?? Decode(607, 14420, 6);
        }

        /// <summary>
        /// Entry 608 starts at 14420 + 6 = 14426 and has 14 bytes.
        /// </summary>
        public static string CachedString608()
        {
            return StringCache[608] ?? Decode(608, 14426, 14);
        }

        /// <summary>
        /// Entry 609 starts at 14426 + 14 = 14440 and has 34 bytes.
        /// </summary>
        public static string CachedString609()
        {
            return StringCache[609] ?? Decode(609, 14440, 34);
        }

        /// <summary>
        /// Entry 610 starts at 14440 + 34 = 14474 and has 25 bytes.
        /// </summary>
        public static string CachedString610()
        {
            return StringCache[610] ?? Decode(610, 14474, 25);
        }

        /// <summary>
        /// Entry 611 starts at 14474 + 25 = 14499 and has 40 bytes.
        /// </summary>
        public static string CachedString611()
        {
            return StringCache[611] ?? Decode(611, 14499, 40);
        }

        /// <summary>
        /// Entry 612 starts at 14499 + 40 = 14539 and has 12 bytes.
        /// </summary>
        public static string CachedString612()
        {
            return StringCache[612] ?? Decode(612, 14539, 12);
        }

        /// <summary>
        /// Entry 613 starts at 14539 + 12 = 14551 and has 7 bytes.
        /// </summary>
        public static string CachedString613()
        {
            return StringCache[613] ?? Decode(613, 14551, 7);
        }

        /// <summary>
        /// Entry 614 starts at 14551 + 7 = 14558 and has 8 bytes.
        /// </summary>
        public static string CachedString614()
        {
            return StringCache[614] ?? Decode(614, 14558, 8);
        }

        /// <summary>
        /// Entry 615 starts at 14558 + 8 = 14566 and has 13 bytes.
        /// </summary>
        public static string CachedString615()
        {
            return StringCache[615] ?? Decode(615, 14566, 13);
        }

        /// <summary>
        /// Entry 616 starts at 14566 + 13 = 14579 and has 11 bytes.
        /// </summary>
        public static string CachedString616()
        {
            return StringCache[616] ?? Decode(616, 14579, 11);
        }

        /// <summary>
        /// Entry 617 starts at 14579 + 11 = 14590 and has 24 bytes.
        /// </summary>
        public static string CachedString617()
        {
            return StringCache[617] ?? Decode(617, 14590, 24);
        }

        /// <summary>
        /// Entry 618 starts at 14590 + 24 = 14614 and has 12 bytes.
        /// </summary>
        public static string CachedString618()
        {
            return StringCache[618] ?? Decode(618, 14614, 12);
        }

        /// <summary>
        /// Entry 619 starts at 14614 + 12 = 14626 and has 16 bytes.
        /// </summary>
        public static string CachedString619()
        {
            return StringCache[619] ?? Decode(619, 14626, 16);
        }

        /// <summary>
        /// Entry 620 starts at 14626 + 16 = 14642 and has 18 bytes.
        /// </summary>
        public static string CachedString620()
        {
            return StringCache[620] ?? Decode(620, 14642, 18);
        }

        /// <summary>
        /// Entry 621 starts at 14642 + 18 = 14660 and has 34 bytes.
        /// </summary>
        public static string CachedString621()
        {
            return StringCache[621] ?? Decode(621, 14660, 34);
        }

        /// <summary>
        /// Entry 622 starts at 14660 + 34 = 14694 and spans 301 bytes, through 14994, the
        /// second-longest range in the table after entry 587.
        /// </summary>
        public static string CachedString622()
        {
            return StringCache[622] ?? Decode(622, 14694, 301);
        }

        /// <summary>
        /// Entry 623 starts at 14694 + 301 = 14995 and has 38 bytes.
        /// </summary>
        public static string CachedString623()
        {
            return StringCache[623] ?? Decode(623, 14995, 38);
        }

        /// <summary>
        /// Entry 624 starts at 14995 + 38 = 15033 and has 12 bytes.
        /// </summary>
        public static string CachedString624()
        {
            return StringCache[624] ?? Decode(624, 15033, 12);
        }

        /// <summary>
        /// Entry 625 starts at 15033 + 12 = 15045 and has 14 bytes.
        /// </summary>
        public static string CachedString625()
        {
            return StringCache[625] ?? Decode(625, 15045, 14);
        }

        /// <summary>
        /// Entry 626 starts at 15045 + 14 = 15059 and has 23 bytes.
        /// </summary>
        public static string CachedString626()
        {
            return StringCache[626] ?? Decode(626, 15059, 23);
        }

        /// <summary>
        /// Entry 627 starts at 15059 + 23 = 15082 and has 39 bytes.
        /// </summary>
        public static string CachedString627()
        {
            return StringCache[627] ?? Decode(627, 15082, 39);
        }

        /// <summary>
        /// Entry 628 starts at 15082 + 39 = 15121 and has 46 bytes.
        /// </summary>
        public static string CachedString628()
        {
            return StringCache[628] ?? Decode(628, 15121, 46);
        }

        /// <summary>
        /// Entry 629 starts at 15121 + 46 = 15167 and has 34 bytes.
        /// </summary>
        public static string CachedString629()
        {
            return StringCache[629] ?? Decode(629, 15167, 34);
        }

        /// <summary>
        /// Entry 630 starts at 15167 + 34 = 15201 and has 22 bytes.
        /// </summary>
        public static string CachedString630()
        {
            return StringCache[630] ?? Decode(630, 15201, 22);
        }

        /// <summary>
        /// Entry 631 starts at 15201 + 22 = 15223 and has 10 bytes.
        /// </summary>
        public static string CachedString631()
        {
            return StringCache[631] ?? Decode(631, 15223, 10);
        }

        /// <summary>
        /// Entry 632 starts at 15223 + 10 = 15233 and has 7 bytes.
        /// </summary>
        public static string CachedString632()
        {
            return StringCache[632] ?? Decode(632, 15233, 7);
        }

        /// <summary>
        /// Entry 633 starts at 15233 + 7 = 15240 and has 15 bytes.
        /// </summary>
        public static string CachedString633()
        {
            return StringCache[633] ?? Decode(633, 15240, 15);
        }

        /// <summary>
        /// Entry 634 starts at 15240 + 15 = 15255 and has 11 bytes.
        /// </summary>
        public static string CachedString634()
        {
            return StringCache[634] ?? Decode(634, 15255, 11);
        }

        /// <summary>
        /// Entry 635 starts at 15255 + 11 = 15266 and has 13 bytes.
        /// </summary>
        public static string CachedString635()
        {
            return StringCache[635] ?? Decode(635, 15266, 13);
        }

        /// <summary>
        /// Entry 636 starts at 15266 + 13 = 15279 and has 27 bytes.
        /// </summary>
        public static string CachedString636()
        {
            return StringCache[636] ?? Decode(636, 15279, 27);
        }

        /// <summary>
        /// Entry 637 starts at 15279 + 27 = 15306 and has 15 bytes.
        /// </summary>
        public static string CachedString637()
        {
            return StringCache[637] ?? Decode(637, 15306, 15);
        }

        /// <summary>
        /// Entry 638 starts at 15306 + 15 = 15321 and has 20 bytes.
        /// </summary>
        public static string CachedString638()
        {
            return StringCache[638] ?? Decode(638, 15321, 20);
        }

        /// <summary>
        /// Entry 639 starts at 15321 + 20 = 15341 and has 23 bytes.
        /// </summary>
        public static string CachedString639()
        {
            return StringCache[639] ?? Decode(639, 15341, 23);
        }

        /// <summary>
        /// Entry 640 starts at 15341 + 23 = 15364 and has 17 bytes.
        /// </summary>
        public static string CachedString640()
        {
            return StringCache[640] ?? Decode(640, 15364, 17);
        }

        /// <summary>
        /// Entry 641 starts at 15364 + 17 = 15381 and has 17 bytes.
        /// </summary>
        public static string CachedString641()
        {
            return StringCache[641] ?? Decode(641, 15381, 17);
        }

        /// <summary>
        /// Entry 642 starts at 15381 + 17 = 15398 and has 10 bytes.
        /// </summary>
        public static string CachedString642()
        {
            return StringCache[642] ?? Decode(642, 15398, 10);
        }

        /// <summary>
        /// Entry 643 starts at 15398 + 10 = 15408 and has 47 bytes.
        /// </summary>
        public static string CachedString643()
        {
            return StringCache[643] ?? Decode(643, 15408, 47);
        }

        /// <summary>
        /// Entry 644 starts at 15408 + 47 = 15455 and has 16 bytes.
        /// </summary>
        public static string CachedString644()
        {
            return StringCache[644] ?? Decode(644, 15455, 16);
        }

        /// <summary>
        /// Entry 645 starts at 15455 + 16 = 15471 and has 34 bytes.
        /// </summary>
        public static string CachedString645()
        {
            return StringCache[645] ?? Decode(645, 15471, 34);
        }

        /// <summary>
        /// Entry 646 starts at 15471 + 34 = 15505 and has 13 bytes.
        /// </summary>
        public static string CachedString646()
        {
            return StringCache[646] ?? Decode(646, 15505, 13);
        }

        /// <summary>
        /// Entry 647 starts at 15505 + 13 = 15518 and has 16 bytes.
        /// </summary>
        public static string CachedString647()
        {
            return StringCache[647] ?? Decode(647, 15518, 16);
        }

        /// <summary>
        /// Entry 648 starts at 15518 + 16 = 15534 and has 13 bytes.
        /// </summary>
        public static string CachedString648()
        {
            return StringCache[648] ?? Decode(648, 15534, 13);
        }

        /// <summary>
        /// Entry 649 starts at 15534 + 13 = 15547 and has 17 bytes.
        /// </summary>
        public static string CachedString649()
        {
            return StringCache[649] ?? Decode(649, 15547, 17);
        }

        /// <summary>
        /// Entry 650 starts at 15547 + 17 = 15564 and has 12 bytes.
        /// </summary>
        public static string CachedString650()
        {
            return StringCache[650] ?? Decode(650, 15564, 12);
        }

        /// <summary>
        /// Entry 651 starts at 15564 + 12 = 15576 and has 17 bytes.
        /// </summary>
        public static string CachedString651()
        {
            return StringCache[651] ?? Decode(651, 15576, 17);
        }

        /// <summary>
        /// Entry 652 starts at 15576 + 17 = 15593 and has 16 bytes.
        /// </summary>
        public static string CachedString652()
        {
            return StringCache[652] ?? Decode(652, 15593, 16);
        }

        /// <summary>
        /// Entry 653 starts at 15593 + 16 = 15609 and has 17 bytes.
        /// </summary>
        public static string CachedString653()
        {
            return StringCache[653] ?? Decode(653, 15609, 17);
        }

        /// <summary>
        /// Entry 654 starts at 15609 + 17 = 15626 and has 19 bytes.
        /// </summary>
        public static string CachedString654()
        {
            return StringCache[654] ?? Decode(654, 15626, 19);
        }

        /// <summary>
        /// Entry 655 starts at 15626 + 19 = 15645 and has 20 bytes.
        /// </summary>
        public static string CachedString655()
        {
            return StringCache[655] ?? Decode(655, 15645, 20);
        }

        /// <summary>
        /// Entry 656 starts at 15645 + 20 = 15665 and has 11 bytes.
        /// </summary>
        public static string CachedString656()
        {
            return StringCache[656] ?? Decode(656, 15665, 11);
        }

        /// <summary>
        /// Entry 657 starts at 15665 + 11 = 15676 and has 15 bytes.
        /// </summary>
        public static string CachedString657()
        {
            return StringCache[657] ?? Decode(657, 15676, 15);
        }

        /// <summary>
        /// Entry 658 starts at 15676 + 15 = 15691 and has 56 bytes.
        /// </summary>
        public static string CachedString658()
        {
            return StringCache[658] ?? Decode(658, 15691, 56);
        }

        /// <summary>
        /// Entry 659 starts at 15691 + 56 = 15747 and has 63 bytes.
        /// </summary>
        public static string CachedString659()
        {
            return StringCache[659] ?? Decode(659, 15747, 63);
        }

        /// <summary>
        /// Entry 660 starts at 15747 + 63 = 15810 and has 11 bytes.
        /// </summary>
        public static string CachedString660()
        {
            return StringCache[660] ?? Decode(660, 15810, 11);
        }

        /// <summary>
        /// Entry 661 starts at 15810 + 11 = 15821 and has 19 bytes.
        /// </summary>
        public static string CachedString661()
        {
            return StringCache[661] ?? Decode(661, 15821, 19);
        }

        /// <summary>
        /// Entry 662 starts at 15821 + 19 = 15840 and has 16 bytes.
        /// </summary>
        public static string CachedString662()
        {
            return StringCache[662] ?? Decode(662, 15840, 16);
        }

        /// <summary>
        /// Entry 663 starts at 15840 + 16 = 15856 and has 17 bytes.
        /// </summary>
        public static string CachedString663()
        {
            return StringCache[663] ?? Decode(663, 15856, 17);
        }

        /// <summary>
        /// Entry 664 starts at 15856 + 17 = 15873 and has 6 bytes.
        /// </summary>
        public static string CachedString664()
        {
            return StringCache[664] ?? Decode(664, 15873, 6);
        }

        /// <summary>
        /// Entry 665 starts at 15873 + 6 = 15879 and has 12 bytes.
        /// </summary>
        public static string CachedString665()
        {
            return StringCache[665] ?? Decode(665, 15879, 12);
        }

        /// <summary>
        /// Entry 666 starts at 15879 + 12 = 15891 and has 9 bytes.
        /// </summary>
        public static string CachedString666()
        {
            return StringCache[666] ?? Decode(666, 15891, 9);
        }

        /// <summary>
        /// Entry 667 starts at 15891 + 9 = 15900 and has 21 bytes.
        /// </summary>
        public static string CachedString667()
        {
            return StringCache[667] ?? Decode(667, 15900, 21);
        }

        /// <summary>
        /// Entry 668 starts at 15900 + 21 = 15921 and has 15 bytes.
        /// </summary>
        public static string CachedString668()
        {
            return StringCache[668] ?? Decode(668, 15921, 15);
        }

        /// <summary>
        /// Entry 669 starts at 15921 + 15 = 15936 and has 18 bytes.
        /// </summary>
        public static string CachedString669()
        {
            return StringCache[669] ?? Decode(669, 15936, 18);
        }

        /// <summary>
        /// Entry 670 starts at 15936 + 18 = 15954 and has 14 bytes.
        /// </summary>
        public static string CachedString670()
        {
            return StringCache[670] ?? Decode(670, 15954, 14);
        }

        /// <summary>
        /// Entry 671 starts at 15954 + 14 = 15968 and has 11 bytes.
        /// </summary>
        public static string CachedString671()
        {
            return StringCache[671] ?? Decode(671, 15968, 11);
        }

        /// <summary>
        /// Entry 672 starts at 15968 + 11 = 15979 and has 9 bytes.
        /// </summary>
        public static string CachedString672()
        {
            return StringCache[672] ?? Decode(672, 15979, 9);
        }

        /// <summary>
        /// Entry 673 starts at 15979 + 9 = 15988 and has 7 bytes.
        /// </summary>
        public static string CachedString673()
        {
            return StringCache[673] ?? Decode(673, 15988, 7);
        }

        /// <summary>
        /// Entry 674 starts at 15988 + 7 = 15995 and has 15 bytes.
        /// </summary>
        public static string CachedString674()
        {
            return StringCache[674] ?? Decode(674, 15995, 15);
        }

        /// <summary>
        /// Entry 675 starts at 15995 + 15 = 16010 and has 13 bytes.
        /// </summary>
        public static string CachedString675()
        {
            return StringCache[675] ?? Decode(675, 16010, 13);
        }

        /// <summary>
        /// Entry 676 starts at 16010 + 13 = 16023 and has 15 bytes.
        /// </summary>
        public static string CachedString676()
        {
            return StringCache[676] ?? Decode(676, 16023, 15);
        }

        /// <summary>
        /// Entry 677 starts at 16023 + 15 = 16038 and has 8 bytes.
        /// </summary>
        public static string CachedString677()
        {
            return StringCache[677] ?? Decode(677, 16038, 8);
        }

        /// <summary>
        /// Entry 678 starts at 16038 + 8 = 16046 and has 5 bytes.
        /// </summary>
        public static string CachedString678()
        {
            return StringCache[678] ?? Decode(678, 16046, 5);
        }

        /// <summary>
        /// Entry 679 starts at 16046 + 5 = 16051 and has 13 bytes.
        /// </summary>
        public static string CachedString679()
        {
            return StringCache[679] ?? Decode(679, 16051, 13);
        }

        /// <summary>
        /// Entry 680 starts at 16051 + 13 = 16064 and has 8 bytes.
        /// </summary>
        public static string CachedString680()
        {
            return StringCache[680] ?? Decode(680, 16064, 8);
        }

        /// <summary>
        /// Entry 681 starts at 16064 + 8 = 16072 and has 22 bytes.
        /// </summary>
        public static string CachedString681()
        {
            return StringCache[681] ?? Decode(681, 16072, 22);
        }

        /// <summary>
        /// Entry 682 starts at 16072 + 22 = 16094 and has 6 bytes.
        /// </summary>
        public static string CachedString682()
        {
            return StringCache[682] ?? Decode(682, 16094, 6);
        }

        /// <summary>
        /// Entry 683 starts at 16094 + 6 = 16100 and has 19 bytes.
        /// </summary>
        public static string CachedString683()
        {
            return StringCache[683] ?? Decode(683, 16100, 19);
        }

        /// <summary>
        /// Entry 684 starts at 16100 + 19 = 16119 and has 16 bytes.
        /// </summary>
        public static string CachedString684()
        {
            return StringCache[684] ?? Decode(684, 16119, 16);
        }

        /// <summary>
        /// Entry 685 starts at 16119 + 16 = 16135 and has 18 bytes.
        /// </summary>
        public static string CachedString685()
        {
            return StringCache[685] ?? Decode(685, 16135, 18);
        }

        /// <summary>
        /// Entry 686 starts at 16135 + 18 = 16153 and has 17 bytes.
        /// </summary>
        public static string CachedString686()
        {
            return StringCache[686] ?? Decode(686, 16153, 17);
        }

        /// <summary>
        /// Entry 687 starts at 16153 + 17 = 16170 and has 16 bytes.
        /// </summary>
        public static string CachedString687()
        {
            return StringCache[687] ?? Decode(687, 16170, 16);
        }

        /// <summary>
        /// Entry 688 starts at 16170 + 16 = 16186 and has 10 bytes.
        /// </summary>
        public static string CachedString688()
        {
            return StringCache[688] ?? Decode(688, 16186, 10);
        }

        /// <summary>
        /// Entry 689 starts at 16186 + 10 = 16196 and has 18 bytes.
        /// </summary>
        public static string CachedString689()
        {
            return StringCache[689] ?? Decode(689, 16196, 18);
        }

        /// <summary>
        /// Entry 690 starts at 16196 + 18 = 16214 and has 17 bytes.
        /// </summary>
        public static string CachedString690()
        {
            return StringCache[690] ?? Decode(690, 16214, 17);
        }

        /// <summary>
        /// Entry 691 starts at 16214 + 17 = 16231 and has 16 bytes.
        /// </summary>
        public static string CachedString691()
        {
            return StringCache[691] ?? Decode(691, 16231, 16);
        }

        /// <summary>
        /// Entry 692 starts at 16231 + 16 = 16247 and has 13 bytes.
        /// </summary>
        public static string CachedString692()
        {
            return StringCache[692] ?? Decode(692, 16247, 13);
        }

        /// <summary>
        /// Entry 693 starts at 16247 + 13 = 16260 and has 15 bytes.
        /// </summary>
        public static string CachedString693()
        {
            return StringCache[693] ?? Decode(693, 16260, 15);
        }

        /// <summary>
        /// Entry 694 starts at 16260 + 15 = 16275 and has 7 bytes.
        /// </summary>
        public static string CachedString694()
        {
            return StringCache[694] ?? Decode(694, 16275, 7);
        }

        /// <summary>
        /// Entry 695 starts at 16275 + 7 = 16282 and has 11 bytes.
        /// </summary>
        public static string CachedString695()
        {
            return StringCache[695] ?? Decode(695, 16282, 11);
        }

        /// <summary>
        /// Entry 696 starts at 16282 + 11 = 16293 and has 11 bytes.
        /// </summary>
        public static string CachedString696()
        {
            return StringCache[696] ?? Decode(696, 16293, 11);
        }

        /// <summary>
        /// Entry 697 starts at 16293 + 11 = 16304 and has 29 bytes.
        /// </summary>
        public static string CachedString697()
        {
            return StringCache[697] ?? Decode(697, 16304, 29);
        }

        /// <summary>
        /// Entry 698 starts at 16304 + 29 = 16333 and has 12 bytes.
        /// </summary>
        public static string CachedString698()
        {
            return StringCache[698] ?? Decode(698, 16333, 12);
        }

        /// <summary>
        /// Entry 699 starts at 16333 + 12 = 16345 and has 11 bytes.
        /// </summary>
        public static string CachedString699()
        {
            return StringCache[699] ?? Decode(699, 16345, 11);
        }

        /// <summary>
        /// Entry 700 starts at 16345 + 11 = 16356 and has 10 bytes.
        /// </summary>
        public static string CachedString700()
        {
            return StringCache[700] ?? Decode(700, 16356, 10);
        }

        /// <summary>
        /// Entry 701 starts at 16356 + 10 = 16366 and has 51 bytes.
        /// </summary>
        public static string CachedString701()
        {
            return StringCache[701] ?? Decode(701, 16366, 51);
        }

        /// <summary>
        /// Entry 702 starts at 16366 + 51 = 16417 and has 12 bytes.
        /// </summary>
        public static string CachedString702()
        {
            return StringCache[702] ?? Decode(702, 16417, 12);
        }

        /// <summary>
        /// Entry 703 starts at 16417 + 12 = 16429 and has 94 bytes.
        /// </summary>
        public static string CachedString703()
        {
            return StringCache[703] ?? Decode(703, 16429, 94);
        }

        /// <summary>
        /// Entry 704 starts at 16429 + 94 = 16523 and has 104 bytes.
        /// </summary>
        public static string CachedString704()
        {
            return StringCache[704] ?? Decode(704, 16523, 104);
        }

        /// <summary>
        /// Entry 705 starts at 16523 + 104 = 16627 and has 15 bytes.
        /// </summary>
        public static string CachedString705()
        {
            return StringCache[705] ?? Decode(705, 16627, 15);
        }

        /// <summary>
        /// Entry 706 starts at 16627 + 15 = 16642 and has 31 bytes.
        /// </summary>
        public static string CachedString706()
        {
            return StringCache[706] ?? Decode(706, 16642, 31);
        }

        /// <summary>
        /// Entry 707 starts at 16642 + 31 = 16673 and has 42 bytes.
        /// </summary>
        public static string CachedString707()
        {
            return StringCache[707] ?? Decode(707, 16673, 42);
        }

        /// <summary>
        /// Entry 708 starts at 16673 + 42 = 16715 and has 7 bytes.
        /// </summary>
        public static string CachedString708()
        {
            return StringCache[708] ?? Decode(708, 16715, 7);
        }

        /// <summary>
        /// Entry 709 starts at 16715 + 7 = 16722 and has 31 bytes.
        /// </summary>
        public static string CachedString709()
        {
            return StringCache[709] ?? Decode(709, 16722, 31);
        }

        /// <summary>
        /// Entry 710 starts at 16722 + 31 = 16753 and has 50 bytes.
        /// </summary>
        public static string CachedString710()
        {
            return StringCache[710] ?? Decode(710, 16753, 50);
        }

        /// <summary>
        /// Entry 711 starts at 16753 + 50 = 16803 and also has 50 bytes.
        /// </summary>
        public static string CachedString711()
        {
            return StringCache[711] ?? Decode(711, 16803, 50);
        }

        /// <summary>
        /// Entry 712 starts at 16803 + 50 = 16853 and has 58 bytes.
        /// </summary>
        public static string CachedString712()
        {
            return StringCache[712] ?? Decode(712, 16853, 58);
        }

        /// <summary>
        /// Entry 713 starts at 16853 + 58 = 16911 and has 14 bytes.
        /// </summary>
        public static string CachedString713()
        {
            return StringCache[713] ?? Decode(713, 16911, 14);
        }

        /// <summary>
        /// Entry 714 starts at 16911 + 14 = 16925 and has 41 bytes.
        /// </summary>
        public static string CachedString714()
        {
            return StringCache[714] ?? Decode(714, 16925, 41);
        }

        /// <summary>
        /// Entry 715, the last accessor and the last cache slot, starts at 16925 + 41 = 16966 and
        /// reads 30 bytes, through byte 16995. Its first byte was unmasked with 236, since 16966
        /// leaves 70 after 66 × 256 and 70 ^ 170 = 236.
        /// </summary>
        public static string CachedString715()
        {
            // Index 715 is the highest valid slot, because the cache is created with length 716.
            return StringCache[715] ?? Decode(715, 16966, 30);
        }

        /// <summary>
        /// Runs once, before the first access to any static member of this class; the runtime
        /// guarantees this for a type with an explicit static constructor. So every accessor sees
        /// an allocated cache and an already unmasked byte array. If anything in here threw, the
        /// type would fail to initialize, and every later use of it would throw
        /// TypeInitializationException.
        /// </summary>
        static StringTable()
        {
            // 716 slots, one for each accessor from CachedString0 to CachedString715. All slots
            // start null, and that null is what makes each accessor decode on its first call.
            StringCache = new string[716];
            // The literal holds the bytes still masked and in entry order; nothing reads them as
            // text until the loop below has rewritten them.
            EncodedBytes = new byte[]
            {
                209, 208, 136, 194, 203, 214, 140, 144, 130, 216, 144, 220, 138, 135, 210, 196, 214, 206, 221, 153, 131, 159, 199, 140, 207, 147,
                205, 204, 255, 217, 194, 212, 230, 226, 236, 169, 237, 253, 233, 233, 231, 237, 244, 232, 231, 235, 164, 225, 251, 239, 249, 183,
                203, 241, 238, 248, 241, 252, 247, 255, 255, 237, 241, 241, 202, 136, 154, 140, 138, 138, 130, 153, 139, 130, 140, 193, 128, 136,
                150, 136, 155, 143, 216, 155, 135, 139, 153, 199, 210, 195, 136, 169, 196, 149, 149, 134, 175, 128, 173, 176, 131, 174, 184, 168,
                176, 170, 161, 173, 230, 164, 165, 171, 180, 180, 172, 249, 188, 186, 252, 179, 167, 191, 188, 241, 185, 165, 244, 176, 71, 91,
                92, 80, 0, 77, 77, 94, 71, 104, 69, 88, 107, 70, 80, 64, 72, 82, 89, 85, 121, 124, 113, 29, 66, 82, 73, 93, 89, 86, 80, 21, 126,
                100, 103, 41, 125, 103, 99, 127, 118, 45, 80, 67, 77, 67, 66, 55, 55, 92, 91, 84, 62, 111, 125, 100, 126, 124, 113, 117, 54, 99,
                123, 122, 74, 24, 0, 6, 28, 27, 66, 40, 26, 19, 9, 19, 3, 3, 68, 41, 19, 24, 29, 23, 13, 26, 92, 54, 23, 10, 36, 30, 86, 5, 17,
                27, 47, 60, 104, 48, 33, 58, 62, 109, 46, 42, 35, 36, 40, 52, 33, 105, 122, 43, 52, 60, 63, 44, 57, 125, 36, 58, 35, 56, 34, 119,
                59, 32, 216, 139, 223, 204, 204, 220, 197, 217, 199, 131, 207, 211, 134, 196, 203, 203, 206, 218, 219, 205, 158, 204, 201, 205,
                194, 220, 194, 197, 152, 229, 209, 219, 239, 252, 168, 197, 231, 236, 233, 227, 241, 230, 236, 224, 228, 226, 232, 180, 212, 250,
                245, 252, 164, 235, 228, 233, 222, 250, 243, 244, 248, 228, 241, 219, 139, 134, 141, 157, 150, 155, 160, 132, 129, 134, 142, 146,
                131, 162, 137, 132, 147, 151, 148, 152, 156, 154, 144, 207, 183, 158, 145, 152, 154, 205, 128, 141, 190, 135, 161, 170, 171, 161,
                191, 168, 141, 177, 167, 160, 168, 174, 190, 164, 174, 178, 183, 183, 178, 190, 190, 184, 190, 224, 159, 163, 177, 182, 186, 188,
                80, 74, 92, 64, 65, 65, 22, 89, 90, 87, 108, 72, 69, 66, 74, 86, 95, 104, 76, 88, 74, 74, 79, 81, 83, 81, 85, 93, 3, 100, 64, 84,
                126, 126, 123, 51, 108, 123, 98, 65, 107, 96, 101, 111, 117, 98, 75, 78, 85, 80, 122, 109, 112, 83, 117, 126, 119, 125, 99, 116,
                85, 118, 122, 118, 15, 7, 43, 8, 0, 12, 9, 1, 22, 27, 20, 45, 15, 4, 1, 11, 9, 30, 51, 28, 7, 19, 29, 31, 23, 31, 68, 58, 19, 14,
                78, 23, 62, 37, 27, 44, 58, 11, 37, 62, 50, 47, 33, 56, 50, 63, 48, 0, 34, 43, 49, 43, 63, 43, 53, 50, 60, 63, 49, 51, 51, 59, 98,
                16, 210, 219, 193, 219, 207, 219, 197, 194, 204, 153, 194, 213, 200, 245, 193, 203, 223, 204, 234, 220, 208, 218, 203, 201, 202,
                199, 255, 195, 210, 210, 198, 251, 255, 230, 234, 236, 252, 227, 237, 239, 231, 239, 183, 206, 244, 227, 225, 247, 186, 213, 237,
                244, 252, 250, 238, 167, 182, 231, 248, 248, 229, 185, 221, 246, 133, 133, 142, 155, 131, 163, 133, 142, 135, 141, 147, 132, 171,
                134, 138, 132, 157, 158, 216, 181, 151, 156, 153, 147, 129, 150, 180, 152, 154, 154, 167, 128, 163, 191, 173, 141, 140, 239, 175,
                191, 167, 167, 165, 175, 178, 174, 165, 169, 169, 251, 182, 182, 170, 255, 186, 178, 167, 189, 180, 255, 246, 131, 188, 176, 10,
                74, 88, 89, 66, 70, 79, 76, 86, 74, 79, 79, 6, 74, 69, 92, 26, 85, 87, 77, 30, 93, 89, 29, 66, 65, 95, 65, 83, 69, 88, 76, 42, 104,
                103, 103, 104, 102, 107, 120, 112, 102, 100, 47, 38, 87, 104, 96, 123, 104, 125, 57, 108, 122, 117, 115, 97, 103, 113, 125, 122,
                55, 123, 103, 74, 8, 7, 7, 26, 14, 15, 25, 66, 16, 21, 17, 22, 8, 22, 17, 84, 46, 22, 23, 31, 18, 25, 25, 55, 1, 2, 30, 4, 87, 6,
                16, 62, 57, 33, 44, 56, 38, 34, 42, 98, 47, 41, 34, 35, 41, 55, 32, 122, 48, 61, 32, 126, 44, 40, 60, 38, 38, 35, 127, 118, 7,
                56, 48, 203, 216, 205, 137, 205, 199, 201, 206, 201, 131, 217, 206, 211, 213, 132, 203, 223, 207, 207, 214, 204, 212, 156, 222,
                221, 221, 222, 212, 213, 195, 221, 218, 228, 171, 233, 231, 234, 175, 248, 255, 251, 163, 225, 230, 231, 238, 234, 171, 214, 242,
                251, 252, 240, 236, 249, 189, 217, 246, 233, 177, 245, 246, 250, 251, 133, 159, 200, 139, 139, 207, 137, 128, 146, 151, 153, 141,
                143, 132, 202, 162, 159, 143, 180, 144, 157, 154, 146, 142, 151, 160, 132, 144, 130, 130, 135, 181, 166, 162, 171, 172, 160, 188,
                169, 134, 167, 186, 147, 181, 180, 174, 170, 162, 150, 178, 187, 188, 176, 172, 185, 253, 185, 182, 169, 241, 184, 184, 160, 245,
                76, 68, 93, 71, 74, 1, 64, 68, 65, 13, 103, 68, 82, 107, 77, 70, 95, 85, 75, 92, 122, 90, 72, 92, 91, 95, 67, 93, 95, 84, 81, 91,
                121, 110, 65, 109, 98, 102, 111, 104, 108, 112, 101, 79, 103, 106, 97, 105, 115, 120, 125, 119, 109, 122, 89, 112, 115, 122, 124,
                125, 127, 116, 113, 123, 25, 14, 39, 27, 9, 14, 2, 4, 24, 2, 20, 8, 9, 9, 8, 12, 25, 30, 22, 10, 27, 44, 8, 28, 0, 7, 52, 16, 2,
                18, 24, 28, 41, 46, 38, 58, 43, 10, 52, 61, 43, 49, 33, 53, 47, 40, 42, 1, 59, 47, 61, 52, 63, 49, 61, 58, 55, 33, 35, 56, 34, 50,
                1, 39, 198, 200, 199, 199, 221, 218, 193, 200, 208, 232, 197, 216, 197, 200, 202, 214, 207, 214, 221, 203, 237, 218, 223, 207, 215,
                199, 227, 196, 212, 196, 215, 199, 227, 251, 252, 224, 225, 225, 172, 246, 178, 254, 160, 237, 233, 230, 224, 224, 254, 181, 184,
                202, 234, 254, 232, 232, 225, 169, 176, 234, 167, 234, 225, 251, 129, 133, 135, 158, 128, 138, 148, 157, 139, 145, 133, 133, 135,
                132, 144, 140, 140, 158, 214, 217, 189, 147, 149, 158, 153, 211, 166, 152, 147, 128, 212, 129, 165, 235, 186, 172, 189, 186, 174,
                190, 161, 177, 169, 163, 163, 233, 234, 229, 137, 174, 186, 170, 189, 173, 181, 173, 166, 186, 191, 191, 246, 167, 181, 172, 71,
                78, 70, 93, 14, 70, 95, 13, 82, 66, 83, 85, 6, 67, 81, 64, 20, 27, 123, 85, 87, 92, 87, 29, 100, 90, 85, 70, 22, 67, 91, 21, 103,
                106, 102, 104, 105, 106, 44, 116, 109, 118, 114, 33, 117, 114, 102, 118, 121, 105, 113, 105, 106, 118, 115, 115, 60, 61, 48, 80,
                117, 99, 125, 99, 15, 75, 27, 28, 12, 28, 15, 31, 11, 19, 20, 8, 9, 9, 74, 55, 31, 26, 28, 0, 80, 95, 44, 15, 29, 23, 5, 18, 2,
                77, 84, 14, 122, 54, 26, 44, 47, 43, 53, 99, 98, 2, 48, 49, 124, 103, 63, 117, 39, 123, 112, 52, 43, 51, 40, 52, 127, 35, 34, 62,
                50, 34, 55, 33, 138, 199, 199, 198, 197, 218, 220, 132, 240, 198, 193, 197, 223, 137, 132, 224, 212, 207, 221, 203, 158, 208, 206,
                217, 215, 193, 144, 213, 211, 195, 213, 220, 230, 248, 168, 232, 224, 235, 172, 238, 238, 234, 227, 234, 166, 203, 235, 228, 254,
                181, 220, 208, 210, 210, 207, 232, 251, 231, 245, 195, 211, 196, 192, 212, 154, 130, 171, 155, 139, 139, 137, 131, 150, 138, 129,
                141, 149, 201, 129, 139, 153, 219, 129, 128, 135, 134, 209, 176, 191, 222, 148, 149, 214, 191, 188, 207, 167, 166, 242, 186, 189,
                191, 169, 191, 178, 166, 180, 180, 167, 171, 148, 160, 168, 171, 189, 173, 171, 190, 176, 253, 190, 186, 179, 180, 184, 164, 177,
                245, 70, 68, 73, 77, 75, 75, 12, 207, 162, 183, 0, 90, 22, 90, 10, 5, 116, 84, 24, 92, 70, 79, 85, 79, 83, 71, 89, 94, 88, 25, 100,
                80, 120, 123, 109, 125, 123, 110, 96, 45, 96, 118, 110, 101, 106, 98, 36, 105, 115, 120, 125, 119, 109, 122, 60, 113, 125, 114,
                116, 116, 114, 55, 246, 149, 254, 75, 19, 89, 19, 79, 68, 27, 11, 2, 64, 26, 87, 26, 77, 75, 90, 53, 23, 89, 27, 7, 12, 20, 0, 18,
                4, 24, 25, 25, 90, 151, 202, 223, 104, 97, 62, 42, 62, 61, 39, 55, 53, 32, 42, 110, 10, 42, 122, 30, 32, 41, 55, 45, 61, 41, 59,
                60, 62, 1, 51, 37, 36, 48, 222, 222, 201, 197, 142, 77, 44, 57, 130, 243, 197, 211, 214, 194, 208, 208, 219, 215, 152, 91, 62, 43,
                156, 198, 130, 206, 144, 153, 205, 134, 201, 149, 249, 238, 233, 253, 245, 189, 241, 164, 241, 211, 229, 243, 246, 226, 240, 240,
                251, 247, 218, 236, 240, 251, 240, 248, 192, 246, 247, 248, 229, 227, 241, 231, 143, 143, 172, 128, 157, 142, 142, 129, 135, 135,
                173, 128, 158, 199, 182, 128, 155, 152, 144, 156, 154, 177, 147, 137, 210, 176, 159, 159, 144, 158, 147, 128, 184, 174, 172, 140,
                188, 189, 163, 191, 185, 243, 189, 225, 238, 188, 245, 184, 243, 186, 187, 173, 183, 169, 185, 253, 250, 182, 168, 161, 191, 165,
                177, 177, 3, 7, 8, 121, 66, 74, 77, 94, 71, 3, 76, 78, 71, 67, 4, 68, 26, 72, 77, 91, 77, 92, 78, 84, 66, 71, 89, 94, 88, 23, 82,
                92, 120, 120, 124, 39, 64, 96, 44, 94, 119, 97, 115, 98, 116, 110, 116, 113, 115, 116, 118, 113, 106, 107, 108, 110, 40, 60, 63,
                117, 127, 123, 121, 102, 31, 2, 28, 12, 64, 12, 3, 0, 77, 14, 25, 76, 7, 4, 7, 10, 15, 21, 12, 86, 8, 22, 25, 10, 95, 0, 5, 19, 5,
                20, 6, 28, 58, 63, 33, 38, 32, 96, 55, 125, 63, 16, 53, 35, 53, 36, 54, 44, 42, 47, 49, 54, 48, 127, 9, 15, 30, 115, 57, 34, 118,
                57, 59, 33, 138, 202, 136, 223, 207, 195, 197, 201, 130, 203, 212, 213, 214, 212, 158, 138, 149, 155, 217, 221, 218, 205, 217, 206,
                193, 157, 249, 223, 192, 214, 216, 220, 238, 171, 221, 219, 194, 204, 227, 248, 238, 231, 160, 239, 233, 243, 164, 234, 234, 254,
                246, 185, 252, 237, 243, 234, 225, 246, 226, 171, 182, 213, 230, 250, 157, 152, 141, 155, 206, 163, 141, 152, 140, 128, 136, 193,
                160, 134, 141, 137, 159, 159, 159, 139, 142, 172, 137, 159, 129, 144, 130, 152, 134, 131, 157, 154, 164, 152, 189, 171, 189, 172,
                190, 164, 178, 183, 169, 174, 168, 231, 136, 170, 181, 176, 173, 169, 170, 167, 168, 152, 191, 178, 185, 189, 186, 181, 184, 144,
                71, 74, 65, 69, 76, 91, 66, 97, 77, 66, 68, 109, 73, 70, 64, 73, 88, 87, 119, 75, 90, 90, 78, 115, 71, 94, 82, 84, 68, 85, 64, 91,
                73, 103, 103, 122, 107, 76, 96, 98, 113, 102, 98, 117, 104, 72, 79, 103, 110, 117, 78, 112, 123, 104, 74, 116, 119, 100, 124, 115,
                122, 68, 96, 116, 30, 30, 27, 59, 11, 14, 8, 20, 22, 2, 2, 34, 9, 9, 16, 23, 21, 23, 12, 24, 28, 61, 29, 14, 27, 16, 57, 31, 16,
                24, 54, 20, 57, 34, 43, 105, 7, 33, 42, 34, 54, 59, 52, 17, 52, 40, 32, 48, 57, 47, 22, 56, 51, 58, 48, 63, 62, 3, 34, 62, 50, 34,
                55, 33, 228, 202, 197, 204, 254, 221, 195, 201, 215, 192, 212, 129, 232, 198, 201, 192, 128, 207, 192, 205, 253, 202, 206, 207,
                215, 221, 211, 200, 218, 213, 216, 246, 255, 249, 250, 236, 224, 236, 245, 206, 247, 241, 242, 228, 232, 228, 253, 191, 238, 227,
                236, 202, 234, 254, 232, 232, 225, 255, 242, 253, 197, 227, 245, 225, 159, 152, 218, 186, 155, 141, 159, 142, 144, 138, 144, 149,
                143, 136, 138, 197, 169, 143, 153, 141, 139, 140, 198, 145, 144, 159, 162, 148, 145, 158, 135, 129, 184, 170, 188, 160, 161, 161,
                159, 185, 163, 183, 181, 178, 148, 162, 163, 172, 169, 175, 170, 184, 170, 182, 179, 179, 242, 128, 164, 176, 162, 162, 167, 239,
                94, 83, 92, 123, 75, 72, 69, 94, 86, 81, 65, 85, 79, 72, 74, 118, 78, 90, 76, 76, 77, 75, 68, 73, 123, 87, 92, 83, 90, 126, 80,
                102, 127, 105, 123, 106, 124, 102, 124, 121, 107, 108, 110, 33, 79, 67, 62, 113, 123, 121, 92, 120, 106, 122, 111, 89, 115, 103,
                117, 98, 98, 111, 96, 81, 11, 31, 13, 42, 28, 10, 13, 25, 7, 7, 12, 3, 10, 35, 5, 17, 31, 56, 10, 28, 31, 11, 25, 25, 54, 18, 4,
                20, 86, 52, 6, 16, 43, 63, 45, 45, 116, 59, 52, 57, 6, 34, 52, 36, 11, 40, 32, 44, 60, 50, 61, 61, 50, 61, 48, 25, 51, 39, 53, 28,
                57, 51, 61, 51, 195, 206, 204, 237, 207, 219, 201, 141, 239, 204, 196, 200, 192, 206, 193, 193, 128, 207, 192, 205, 237, 203, 221,
                207, 198, 247, 209, 197, 211, 219, 214, 217, 217, 255, 233, 251, 250, 203, 237, 249, 231, 208, 244, 224, 244, 243, 164, 193, 251,
                239, 253, 163, 234, 231, 232, 216, 252, 247, 212, 240, 226, 242, 248, 247, 134, 174, 134, 141, 170, 142, 152, 136, 167, 141, 132,
                193, 162, 134, 144, 128, 192, 143, 128, 141, 170, 141, 149, 156, 158, 182, 158, 149, 178, 150, 128, 144, 166, 169, 164, 157, 188,
                166, 173, 161, 135, 173, 164, 133, 167, 179, 161, 145, 168, 178, 185, 181, 254, 154, 178, 185, 242, 151, 177, 165, 179, 237, 160,
                173, 94, 103, 73, 90, 90, 96, 94, 73, 71, 81, 100, 64, 82, 66, 103, 87, 95, 90, 76, 92, 90, 83, 94, 81, 126, 82, 67, 69, 121, 69,
                80, 80, 120, 79, 105, 125, 107, 76, 126, 104, 99, 119, 101, 101, 74, 102, 119, 113, 58, 84, 106, 125, 123, 109, 60, 89, 115, 103,
                117, 43, 98, 111, 96, 70, 9, 3, 13, 13, 27, 3, 9, 62, 22, 2, 18, 21, 10, 5, 8, 54, 25, 19, 29, 29, 11, 19, 25, 46, 6, 18, 2, 5, 37,
                20, 28, 16, 46, 62, 36, 44, 110, 28, 56, 44, 48, 55, 122, 53, 62, 51, 10, 32, 34, 47, 8, 56, 39, 50, 57, 51, 38, 23, 49, 37, 51,
                59, 54, 57, 228, 206, 208, 221, 254, 206, 213, 192, 199, 205, 212, 229, 199, 211, 193, 246, 217, 211, 221, 221, 203, 211, 217, 157,
                252, 214, 200, 197, 150, 231, 213, 204, 231, 238, 230, 253, 180, 251, 244, 249, 209, 224, 232, 228, 226, 242, 232, 224, 206, 233,
                241, 248, 242, 218, 242, 249, 254, 241, 252, 194, 245, 255, 241, 241, 159, 135, 141, 189, 156, 134, 141, 129, 167, 141, 132, 178,
                133, 143, 129, 129, 143, 151, 157, 217, 170, 141, 149, 156, 158, 211, 181, 159, 146, 205, 128, 141, 190, 152, 171, 161, 171, 171,
                185, 161, 167, 128, 161, 175, 165, 162, 168, 169, 191, 191, 180, 187, 178, 140, 191, 181, 183, 183, 165, 189, 179, 148, 181, 187,
                73, 78, 68, 69, 75, 75, 127, 78, 74, 70, 68, 84, 74, 66, 4, 102, 91, 85, 91, 92, 82, 83, 89, 89, 8, 71, 72, 69, 101, 84, 92, 80,
                110, 126, 100, 108, 75, 97, 104, 97, 96, 111, 83, 98, 110, 98, 96, 112, 118, 126, 93, 119, 122, 76, 127, 117, 119, 119, 101, 125,
                115, 55, 81, 123, 14, 81, 28, 17, 26, 60, 15, 5, 7, 7, 21, 13, 3, 55, 5, 28, 23, 30, 22, 13, 44, 26, 8, 15, 11, 31, 18, 29, 37,
                20, 28, 16, 46, 62, 36, 44, 30, 46, 53, 32, 39, 45, 52, 19, 35, 51, 54, 60, 9, 56, 48, 60, 58, 42, 48, 56, 114, 3, 49, 40, 59, 50,
                58, 33, 138, 249, 205, 221, 220, 214, 150, 217, 195, 193, 226, 200, 202, 203, 205, 203, 221, 249, 209, 213, 210, 214, 210, 218, 198,
                203, 196, 227, 211, 198, 193, 220, 248, 238, 251, 196, 239, 225, 249, 236, 238, 209, 229, 239, 227, 240, 229, 233, 246, 249, 244,
                203, 251, 238, 233, 244, 224, 246, 227, 220, 247, 249, 225, 244, 134, 185, 141, 135, 139, 152, 141, 129, 176, 134, 145, 148, 143,
                149, 129, 150, 218, 182, 153, 151, 139, 158, 144, 221, 160, 150, 158, 148, 129, 150, 152, 207, 190, 179, 188, 154, 187, 188, 188,
                168, 172, 176, 169, 174, 168, 132, 171, 176, 180, 175, 180, 187, 178, 140, 169, 174, 162, 182, 190, 162, 191, 184, 186, 150, 69, 94,
                70, 93, 125, 90, 95, 93, 71, 77, 83, 72, 73, 73, 4, 102, 85, 78, 86, 77, 4, 75, 68, 73, 112, 90, 92, 93, 95, 89, 83, 124, 100, 127,
                109, 123, 120, 110, 96, 97, 96, 111, 66, 104, 106, 107, 109, 107, 125, 82, 118, 109, 123, 109, 106, 124, 126, 81, 121, 125, 122,
                126, 122, 114, 74, 34, 6, 29, 11, 29, 26, 12, 14, 89, 20, 25, 18, 37, 13, 9, 22, 18, 22, 30, 46, 26, 14, 20, 29, 23, 28, 19, 26,
                53, 29, 25, 38, 34, 38, 46, 30, 42, 62, 36, 45, 39, 2, 40, 42, 43, 45, 43, 61, 123, 8, 60, 44, 54, 51, 57, 104, 39, 49, 51, 21, 34,
                39, 33, 197, 198, 205, 219, 237, 218, 223, 217, 205, 206, 197, 211, 210, 223, 208, 231, 211, 215, 212, 208, 208, 216, 253, 217,
                214, 193, 213, 194, 197, 219, 214, 217, 200, 226, 228, 229, 231, 225, 235, 204, 230, 231, 242, 228, 245, 244, 198, 236, 246, 247,
                241, 247, 249, 191, 221, 249, 246, 225, 245, 226, 229, 173, 224, 237, 158, 168, 157, 154, 154, 128, 129, 136, 144, 179, 136, 142,
                136, 130, 136, 135, 150, 184, 141, 138, 138, 144, 145, 152, 128, 163, 152, 158, 152, 146, 164, 157, 165, 165, 173, 243, 186, 183,
                184, 142, 183, 176, 180, 174, 171, 162, 182, 128, 183, 186, 177, 181, 178, 189, 176, 158, 167, 160, 164, 190, 187, 178, 166, 144,
                71, 74, 65, 69, 90, 87, 88, 110, 87, 80, 84, 78, 75, 66, 86, 107, 91, 86, 93, 85, 92, 83, 127, 72, 65, 71, 95, 92, 83, 69, 122,
                84, 103, 110, 124, 104, 108, 67, 101, 99, 103, 74, 116, 100, 107, 116, 72, 108, 116, 126, 56, 80, 106, 122, 113, 110, 118, 116,
                102, 93, 127, 121, 113, 92, 30, 14, 5, 26, 62, 29, 3, 9, 23, 0, 20, 65, 47, 35, 7, 10, 22, 43, 10, 22, 26, 10, 31, 9, 59, 23, 62,
                16, 27, 18, 23, 26, 38, 5, 41, 36, 43, 28, 7, 24, 33, 44, 44, 18, 45, 50, 21, 49, 35, 56, 55, 53, 15, 42, 61, 51, 38, 58, 36, 40,
                6, 37, 61, 54, 207, 200, 199, 197, 254, 221, 197, 206, 199, 247, 207, 213, 199, 203, 199, 202, 214, 239, 215, 205, 223, 211, 239,
                200, 208, 192, 211, 195, 223, 199, 192, 220, 229, 229, 206, 230, 252, 226, 200, 196, 206, 206, 211, 244, 239, 243, 225, 165, 201,
                238, 250, 234, 253, 237, 245, 237, 230, 250, 255, 255, 182, 193, 253, 240, 157, 142, 154, 146, 222, 146, 204, 197, 171, 167, 218,
                193, 157, 214, 153, 204, 179, 191, 174, 152, 140, 150, 157, 137, 155, 156, 158, 209, 191, 179, 165, 128, 171, 165, 188, 160, 186,
                182, 143, 158, 183, 161, 180, 174, 178, 166, 168, 150, 175, 185, 172, 182, 170, 190, 176, 253, 134, 178, 168, 133, 185, 163, 181,
                185, 10, 127, 73, 81, 122, 78, 84, 13, 97, 79, 65, 82, 85, 110, 73, 68, 93, 94, 16, 87, 81, 81, 89, 20, 97, 92, 69, 67, 85, 82,
                100, 84, 120, 110, 102, 125, 46, 65, 109, 96, 103, 87, 97, 121, 99, 116, 36, 45, 97, 43, 101, 48, 74, 126, 100, 61, 91, 87, 42, 49,
                109, 39, 105, 88, 15, 31, 9, 13, 15, 27, 13, 77, 74, 24, 80, 28, 79, 49, 5, 9, 15, 30, 80, 23, 11, 19, 16, 84, 9, 67, 13, 75, 86,
                12, 69, 8, 26, 39, 45, 40, 61, 42, 108, 62, 39, 47, 37, 34, 50, 103, 37, 101, 54, 50, 54, 60, 126, 54, 40, 56, 63, 115, 54, 35, 57,
                58, 116, 33, 194, 206, 136, 197, 199, 220, 216, 131, 241, 198, 204, 196, 197, 211, 205, 202, 212, 155, 234, 220, 207, 202, 213,
                207, 215, 215, 220, 211, 218, 254, 218, 198, 254, 249, 253, 234, 250, 230, 227, 227, 241, 206, 245, 237, 242, 238, 244, 233, 255,
                187, 244, 240, 240, 250, 188, 244, 230, 246, 253, 226, 182, 250, 245, 225, 137, 131, 200, 157, 134, 138, 204, 157, 144, 140, 132,
                148, 133, 147, 196, 139, 155, 150, 157, 215, 222, 175, 144, 152, 147, 128, 149, 209, 133, 146, 152, 144, 169, 191, 232, 189, 166,
                170, 236, 174, 173, 177, 178, 164, 165, 179, 228, 169, 179, 181, 189, 249, 183, 171, 185, 176, 232, 167, 162, 180, 179, 129, 189,
                176, 93, 103, 65, 71, 75, 102, 88, 72, 79, 80, 66, 85, 72, 100, 69, 75, 89, 94, 84, 117, 87, 81, 89, 116, 70, 86, 93, 98, 83, 91,
                81, 86, 126, 98, 103, 103, 72, 96, 126, 96, 81, 102, 108, 100, 101, 115, 36, 73, 115, 117, 125, 57, 87, 107, 121, 112, 97, 122, 100,
                116, 67, 101, 120, 53, 7, 30, 27, 29, 78, 13, 9, 77, 3, 13, 64, 0, 4, 20, 11, 9, 15, 15, 29, 89, 22, 11, 8, 13, 1, 73, 95, 94, 86,
                34, 38, 57, 100, 100, 63, 57, 99, 37, 63, 34, 44, 108, 55, 34, 105, 49, 119, 106, 96, 25, 57, 42, 55, 60, 61, 45, 34, 63, 57, 50,
                55, 35, 61, 58, 196, 132, 194, 218, 193, 193, 243, 207, 203, 207, 204, 200, 200, 192, 251, 195, 200, 222, 201, 204, 219, 209, 223,
                196, 237, 209, 217, 221, 218, 222, 218, 210, 213, 251, 237, 251, 231, 224, 232, 210, 224, 234, 236, 237, 239, 233, 227, 218, 243,
                245, 236, 252, 236, 233, 253, 241, 205, 224, 228, 240, 228, 227, 203, 241, 139, 159, 141, 182, 155, 155, 143, 178, 145, 128, 136,
                132, 130, 146, 136, 128, 165, 136, 140, 152, 140, 139, 163, 158, 135, 129, 130, 148, 152, 131, 171, 133, 175, 185, 161, 166, 170,
                144, 169, 163, 166, 156, 181, 181, 165, 152, 183, 166, 178, 190, 188, 172, 178, 186, 131, 179, 183, 171, 164, 142, 166, 182, 173,
                184, 79, 69, 92, 118, 90, 93, 69, 76, 78, 124, 69, 79, 66, 120, 64, 68, 78, 94, 103, 76, 74, 92, 99, 78, 81, 91, 85, 85, 67, 91,
                81, 106, 126, 121, 97, 104, 98, 80, 105, 99, 102, 92, 99, 96, 104, 100, 97, 105, 118, 126, 124, 70, 122, 126, 104, 120, 77, 102,
                100, 114, 73, 100, 119, 125, 15, 15, 29, 5, 11, 48, 15, 12, 12, 0, 5, 13, 10, 2, 0, 58, 31, 21, 28, 38, 26, 30, 8, 24, 45, 6, 4,
                18, 41, 4, 23, 29, 47, 47, 61, 37, 43, 16, 41, 35, 38, 28, 51, 34, 46, 34, 32, 48, 54, 62, 7, 41, 63, 38, 49, 56, 60, 39, 15, 35,
                51, 35, 38, 44, 245, 217, 205, 216, 219, 198, 222, 200, 209, 252, 205, 192, 200, 210, 197, 201, 229, 201, 221, 215, 219, 200, 221,
                209, 237, 199, 194, 216, 215, 219, 235, 220, 228, 255, 237, 251, 248, 238, 224, 210, 246, 241, 233, 224, 234, 216, 244, 224, 232,
                242, 247, 253, 193, 236, 233, 238, 226, 246, 254, 226, 255, 248, 250, 202, 137, 132, 157, 135, 154, 176, 143, 140, 140, 128, 133,
                141, 138, 130, 128, 186, 159, 150, 153, 144, 146, 160, 143, 152, 156, 135, 175, 157, 151, 132, 128, 170, 165, 185, 172, 172, 188,
                144, 168, 172, 182, 166, 159, 162, 180, 162, 165, 177, 191, 191, 135, 170, 171, 189, 175, 190, 160, 186, 160, 165, 191, 184, 186,
                138, 89, 92, 65, 93, 77, 71, 115, 73, 67, 87, 65, 126, 69, 82, 87, 81, 85, 86, 93, 75, 97, 74, 79, 88, 64, 108, 84, 94, 65, 89, 88,
                90, 107, 111, 87, 121, 107, 125, 97, 100, 113, 112, 105, 110, 104, 116, 91, 98, 104, 122, 118, 109, 123, 123, 67, 111, 119, 112,
                127, 99, 114, 114, 112, 74, 25, 10, 4, 12, 29, 48, 30, 8, 1, 12, 18, 5, 3, 3, 59, 6, 21, 14, 8, 22, 16, 32, 9, 14, 19, 20, 21, 46,
                21, 24, 1, 27, 62, 56, 23, 39, 43, 56, 19, 34, 48, 39, 37, 51, 25, 34, 41, 36, 51, 55, 7, 42, 59, 49, 40, 2, 61, 33, 52, 52, 36,
                8, 39, 33, 197, 200, 195, 246, 220, 202, 200, 216, 193, 198, 196, 254, 197, 198, 214, 209, 229, 223, 209, 202, 221, 208, 201, 211,
                198, 236, 211, 208, 196, 195, 235, 209, 227, 248, 235, 230, 251, 225, 248, 210, 246, 226, 248, 222, 233, 245, 224, 224, 232, 196,
                235, 241, 247, 239, 236, 244, 252, 244, 207, 254, 228, 243, 241, 231, 181, 152, 128, 128, 158, 159, 133, 131, 133, 188, 148, 128,
                158, 184, 139, 151, 158, 158, 138, 166, 138, 158, 132, 162, 157, 129, 148, 148, 132, 168, 128, 154, 190, 170, 164, 150, 161, 189,
                168, 168, 176, 156, 182, 164, 180, 180, 173, 170, 180, 132, 186, 176, 178, 179, 181, 179, 181, 140, 177, 181, 178, 165, 177, 166,
                89, 116, 65, 71, 74, 74, 84, 114, 81, 75, 73, 81, 86, 78, 74, 66, 101, 90, 92, 93, 76, 90, 79, 78, 109, 90, 94, 85, 83, 79, 107,
                70, 127, 105, 123, 106, 124, 102, 124, 121, 107, 108, 110, 94, 116, 98, 106, 96, 109, 122, 116, 70, 113, 109, 120, 120, 96, 76,
                121, 117, 101, 72, 119, 116, 9, 3, 13, 54, 29, 26, 14, 30, 1, 17, 9, 17, 18, 14, 11, 11, 37, 9, 29, 10, 11, 29, 15, 30, 0, 26, 18,
                20, 41, 24, 6, 17, 47, 57, 23, 32, 42, 60, 19, 46, 35, 32, 40, 36, 25, 52, 49, 39, 41, 56, 42, 48, 46, 43, 53, 50, 60, 12, 35, 38,
                63, 35, 55, 61, 245, 196, 218, 205, 203, 221, 243, 196, 198, 208, 255, 194, 199, 196, 204, 192, 211, 200, 231, 207, 223, 203, 227,
                216, 202, 214, 221, 193, 194, 232, 195, 214, 213, 228, 250, 237, 235, 253, 211, 236, 246, 247, 242, 232, 228, 242, 240, 236, 245,
                245, 199, 234, 241, 234, 238, 254, 247, 204, 228, 232, 230, 242, 203, 226, 137, 180, 135, 155, 138, 138, 158, 178, 131, 151, 148,
                147, 143, 133, 145, 145, 147, 148, 150, 166, 139, 139, 145, 162, 129, 156, 133, 131, 149, 146, 171, 130, 169, 148, 167, 187, 170,
                170, 190, 146, 163, 183, 180, 179, 175, 165, 177, 177, 179, 180, 182, 134, 173, 186, 175, 174, 187, 188, 190, 142, 179, 185, 160,
                167, 83, 116, 95, 74, 113, 64, 94, 73, 71, 81, 127, 64, 82, 83, 86, 76, 88, 78, 76, 80, 81, 81, 99, 78, 87, 64, 67, 88, 89, 89,
                107, 70, 126, 106, 122, 125, 81, 123, 101, 96, 103, 92, 119, 98, 89, 104, 118, 97, 127, 105, 71, 120, 106, 107, 110, 116, 112,
                102, 100, 120, 121, 121, 75, 102, 15, 24, 27, 0, 1, 1, 51, 29, 3, 4, 5, 18, 57, 16, 7, 58, 21, 9, 28, 28, 12, 32, 29, 9, 6, 1, 25,
                19, 3, 3, 29, 26, 36, 20, 59, 44, 61, 60, 37, 34, 44, 28, 35, 46, 51, 41, 48, 26, 45, 56, 7, 54, 44, 59, 57, 47, 13, 50, 36, 37,
                36, 62, 54, 32, 222, 194, 199, 199, 241, 218, 223, 200, 208, 252, 193, 198, 195, 201, 208, 250, 205, 216, 231, 214, 204, 219, 217,
                207, 237, 210, 196, 197, 196, 222, 214, 192, 254, 226, 231, 231, 209, 235, 233, 251, 235, 224, 229, 222, 242, 254, 244, 224, 247,
                244, 246, 237, 246, 251, 253, 228, 229, 246, 245, 250, 239, 242, 245, 231, 134, 130, 139, 140, 128, 156, 137, 178, 141, 145, 132,
                132, 148, 184, 143, 128, 131, 164, 136, 152, 135, 146, 153, 147, 134, 172, 157, 148, 130, 159, 155, 145, 149, 187, 169, 176, 163,
                170, 162, 185, 157, 174, 165, 181, 174, 168, 160, 154, 174, 178, 172, 181, 187, 128, 191, 168, 161, 167, 191, 188, 179, 165, 139,
                188, 90, 116, 73, 77, 74, 93, 73, 94, 81, 124, 67, 84, 85, 83, 75, 72, 95, 73, 103, 76, 77, 90, 78, 98, 83, 84, 85, 95, 66, 104,
                87, 71, 111, 106, 124, 108, 106, 80, 122, 100, 99, 92, 99, 96, 116, 115, 91, 109, 123, 104, 112, 70, 124, 118, 112, 113, 123, 125,
                119, 78, 112, 126, 102, 102, 30, 52, 6, 8, 3, 10, 51, 15, 11, 15, 12, 8, 8, 0, 59, 9, 27, 8, 12, 38, 16, 30, 17, 24, 45, 17, 25,
                29, 26, 30, 26, 18, 21, 42, 44, 45, 60, 42, 63, 62, 29, 114, 31, 35, 47, 43, 40, 44, 52, 60, 7, 58, 55, 43, 37, 2, 48, 58, 60, 61,
                63, 57, 51, 10, 217, 223, 201, 221, 203, 240, 206, 196, 206, 207, 201, 207, 193, 248, 212, 202, 201, 207, 219, 214, 218, 218, 227,
                223, 219, 223, 220, 216, 216, 208, 235, 214, 229, 254, 230, 253, 252, 246, 211, 239, 235, 239, 236, 232, 232, 224, 219, 224, 247,
                250, 241, 245, 193, 253, 245, 241, 254, 250, 254, 246, 201, 231, 252, 250, 132, 142, 183, 134, 156, 139, 137, 159, 189, 128, 149,
                147, 148, 130, 138, 134, 131, 164, 136, 139, 151, 156, 153, 142, 173, 154, 158, 146, 154, 130, 144, 144, 149, 191, 169, 177, 145,
                188, 184, 191, 171, 179, 165, 158, 181, 168, 177, 183, 185, 190, 135, 176, 186, 128, 175, 169, 160, 186, 160, 180, 137, 180, 161,
                166, 94, 68, 69, 76, 92, 112, 69, 73, 125, 80, 84, 83, 79, 87, 65, 122, 79, 75, 93, 102, 78, 94, 69, 80, 87, 93, 68, 110, 66, 78,
                68, 80, 85, 120, 124, 123, 103, 127, 105, 82, 113, 102, 116, 116, 118, 88, 109, 107, 110, 126, 118, 109, 65, 123, 125, 105, 119,
                76, 115, 126, 123, 103, 120, 112, 30, 14, 12, 54, 10, 14, 24, 8, 61, 19, 1, 8, 2, 56, 20, 4, 19, 31, 39, 29, 31, 11, 25, 34, 17,
                28, 29, 1, 26, 18, 0, 16, 46, 20, 44, 40, 58, 42, 34, 34, 59, 38, 51, 46, 40, 106, 44, 42, 54, 63, 59, 56, 48, 60, 57, 49, 62, 54,
                52, 33, 51, 57, 48, 60, 196, 204, 133, 202, 207, 193, 207, 200, 206, 211, 197, 207, 194, 206, 202, 194, 254, 236, 245, 224, 219,
                199, 204, 212, 192, 218, 222, 214, 155, 196, 219, 218, 228, 220, 231, 230, 221, 250, 238, 254, 225, 241, 233, 241, 242, 238, 235,
                235, 180, 200, 241, 237, 251, 202, 238, 241, 178, 254, 229, 226, 226, 183, 246, 240, 202, 138, 134, 201, 143, 141, 159, 130, 142,
                150, 148, 132, 198, 143, 144, 145, 138, 136, 194, 214, 209, 223, 169, 175, 190, 221, 134, 144, 154, 130, 145, 162, 165, 164, 155,
                188, 172, 188, 175, 191, 171, 179, 180, 168, 169, 169, 228, 173, 187, 168, 248, 184, 178, 173, 185, 188, 182, 170, 240, 179, 179,
                178, 186, 245, 73, 68, 70, 79, 71, 72, 89, 95, 71, 71, 0, 86, 79, 83, 76, 5, 94, 82, 94, 95, 91, 77, 89, 83, 70, 19, 70, 80, 90,
                66, 81, 70, 36, 43, 91, 96, 122, 106, 89, 127, 110, 47, 32, 66, 105, 105, 119, 112, 119, 126, 106, 82, 123, 102, 48, 61, 115, 125,
                116, 49, 85, 120, 122, 102, 31, 6, 13, 27, 61, 10, 15, 31, 7, 23, 64, 0, 20, 2, 68, 3, 19, 3, 29, 29, 94, 25, 19, 15, 82, 7, 24,
                20, 86, 7, 6, 26, 41, 46, 59, 58, 110, 35, 37, 43, 39, 55, 41, 44, 35, 105, 11, 55, 62, 62, 42, 121, 125, 36, 108, 32, 114, 123,
                25, 21, 108, 119, 47, 100, 215, 130, 132, 137, 253, 219, 205, 217, 215, 208, 154, 129, 221, 149, 217, 137, 154, 239, 215, 205, 223,
                211, 134, 157, 201, 128, 205, 145, 205, 131, 201, 241, 239, 237, 233, 252, 226, 251, 162, 238, 240, 230, 228, 228, 232, 243, 237,
                228, 246, 248, 234, 252, 250, 250, 242, 233, 251, 242, 252, 210, 228, 242, 240, 240, 132, 159, 129, 136, 130, 207, 129, 152, 145,
                151, 192, 137, 135, 145, 129, 197, 180, 154, 149, 156, 210, 223, 175, 148, 134, 150, 165, 131, 154, 219, 212, 182, 165, 165, 187,
                188, 163, 170, 190, 134, 167, 186, 236, 225, 167, 169, 160, 229, 153, 180, 182, 170, 171, 178, 185, 175, 129, 182, 179, 163, 179,
                163, 250, 255, 4, 72, 90, 76, 74, 74, 66, 89, 75, 66, 76, 118, 73, 72, 103, 74, 87, 86, 93, 75, 93, 90, 127, 79, 87, 87, 85, 95,
                66, 94, 85, 89, 42, 88, 97, 125, 107, 90, 126, 97, 34, 110, 117, 114, 114, 39, 102, 96, 58, 122, 118, 57, 127, 125, 111, 114, 126,
                102, 100, 116, 54, 127, 96, 97, 26, 24, 82, 70, 65, 79, 57, 63, 46, 77, 78, 4, 8, 4, 78, 75, 31, 21, 27, 44, 16, 13, 25, 30, 29,
                20, 30, 24, 12, 18, 16, 85, 11, 59, 56, 10, 60, 42, 40, 40, 44, 55, 41, 32, 42, 20, 48, 42, 40, 62, 120, 41, 63, 38, 48, 50, 51,
                55, 112, 55, 57, 37, 57, 52, 222, 133, 153, 135, 158, 238, 220, 221, 206, 202, 195, 192, 210, 206, 203, 203, 244, 218, 213, 220, 158,
                220, 221, 211, 220, 220, 196, 145, 212, 210, 148, 219, 255, 231, 228, 169, 225, 253, 172, 232, 239, 243, 244, 248, 168, 195, 205,
                201, 215, 215, 241, 250, 251, 241, 239, 248, 209, 252, 254, 247, 255, 240, 180, 253, 139, 152, 200, 136, 130, 157, 137, 140, 134,
                154, 192, 131, 131, 130, 138, 197, 147, 149, 145, 141, 151, 158, 144, 148, 136, 150, 148, 209, 129, 158, 128, 157, 234, 175, 161,
                175, 168, 170, 190, 168, 172, 183, 224, 183, 167, 171, 177, 160, 169, 245, 248, 152, 174, 175, 176, 180, 177, 178, 164, 184, 185,
                185, 154, 180, 71, 78, 8, 72, 64, 75, 12, 104, 76, 64, 82, 88, 86, 83, 77, 74, 84, 104, 89, 85, 74, 31, 93, 79, 87, 19, 86, 88,
                78, 82, 80, 21, 108, 100, 122, 41, 122, 103, 105, 45, 114, 113, 111, 98, 99, 116, 119, 37, 118, 114, 126, 124, 106, 118, 113, 120,
                60, 51, 83, 112, 122, 123, 52, 71, 15, 24, 13, 29, 70, 70, 76, 8, 26, 19, 12, 8, 5, 14, 16, 9, 3, 91, 17, 31, 94, 13, 25, 80, 27,
                29, 25, 5, 31, 22, 24, 28, 48, 42, 60, 32, 33, 33, 108, 36, 49, 99, 41, 47, 50, 34, 42, 33, 63, 63, 118, 29, 23, 19, 17, 17, 59,
                48, 53, 63, 37, 50, 23, 58, 196, 205, 193, 206, 142, 199, 205, 222, 130, 194, 204, 211, 195, 198, 192, 220, 154, 217, 221, 220, 208,
                159, 213, 211, 219, 199, 217, 208, 218, 222, 206, 208, 238, 171, 255, 224, 250, 231, 172, 233, 235, 229, 230, 228, 244, 226, 234,
                241, 186, 237, 249, 245, 235, 250, 239, 179, 178, 208, 255, 255, 240, 254, 243, 224, 152, 138, 156, 128, 129, 129, 204, 132, 145,
                195, 134, 136, 158, 130, 128, 197, 156, 148, 138, 217, 138, 151, 153, 221, 130, 129, 159, 146, 147, 132, 135, 213, 166, 162, 174,
                172, 186, 166, 161, 168, 236, 227, 131, 160, 170, 171, 228, 151, 191, 168, 189, 173, 246, 246, 252, 184, 170, 163, 188, 184, 181,
                190, 160, 185, 83, 11, 65, 79, 14, 93, 73, 0, 75, 77, 73, 85, 79, 70, 72, 76, 64, 90, 76, 80, 81, 81, 28, 84, 65, 19, 89, 95, 66,
                82, 90, 81, 111, 111, 38, 77, 71, 67, 65, 65, 107, 96, 101, 111, 117, 98, 64, 76, 86, 86, 84, 112, 125, 122, 114, 110, 119, 80,
                127, 127, 112, 126, 115, 53, 2, 10, 27, 73, 15, 3, 30, 8, 3, 7, 25, 65, 4, 2, 1, 11, 90, 18, 22, 16, 10, 22, 29, 17, 27, 9, 21,
                21, 88, 87, 55, 26, 36, 45, 33, 46, 59, 61, 45, 57, 43, 44, 46, 97, 43, 50, 55, 49, 122, 57, 61, 121, 45, 58, 40, 125, 48, 54, 54,
                62, 36, 50, 116, 51, 195, 217, 219, 221, 142, 218, 223, 200, 130, 204, 198, 129, 197, 213, 193, 193, 223, 213, 204, 208, 223, 211,
                156, 206, 198, 220, 194, 212, 197, 153, 199, 192, 232, 248, 235, 251, 231, 255, 248, 228, 237, 237, 207, 243, 226, 226, 246, 171,
                240, 232, 247, 247, 234, 246, 241, 248, 253, 230, 228, 194, 243, 244, 251, 251, 142, 152, 188, 128, 131, 138, 131, 152, 150, 195,
                141, 148, 149, 147, 196, 135, 159, 219, 150, 150, 144, 210, 146, 152, 149, 146, 132, 152, 128, 146, 218, 219, 174, 169, 173, 167,
                173, 140, 190, 168, 166, 166, 174, 181, 175, 166, 168, 229, 183, 174, 171, 173, 254, 183, 189, 171, 183, 243, 131, 180, 164, 161,
                177, 167, 6, 11, 108, 72, 90, 78, 78, 76, 81, 70, 12, 1, 115, 84, 65, 87, 115, 95, 20, 25, 95, 81, 88, 29, 98, 82, 67, 66, 65, 88,
                70, 81, 36, 33, 38, 109, 108, 106, 98, 110, 87, 109, 107, 111, 105, 112, 106, 37, 121, 105, 125, 125, 123, 113, 104, 116, 115, 127,
                48, 119, 121, 101, 121, 116, 30, 75, 10, 16, 26, 10, 86, 77, 82, 27, 78, 5, 4, 4, 22, 0, 30, 30, 22, 13, 23, 30, 16, 87, 92, 23,
                18, 18, 4, 18, 16, 16, 36, 63, 33, 40, 34, 52, 124, 48, 98, 56, 113, 60, 53, 50, 38, 54, 57, 41, 49, 41, 42, 54, 51, 51, 0, 54,
                55, 56, 37, 35, 38, 52, 222, 194, 199, 199, 142, 212, 156, 208, 152, 131, 219, 144, 219, 135, 137, 133, 193, 137, 197, 153, 150, 196,
                143, 192, 155, 230, 222, 218, 216, 216, 195, 219, 243, 242, 241, 240, 163, 194, 193, 160, 230, 231, 160, 201, 206, 189, 233, 232,
                214, 242, 251, 252, 240, 236, 249, 207, 247, 244, 249, 226, 226, 229, 245, 225, 131, 132, 134, 189, 156, 142, 143, 134, 135, 145,
                192, 137, 135, 148, 196, 132, 150, 137, 157, 152, 154, 134, 220, 159, 151, 150, 158, 209, 149, 152, 154, 147, 163, 172, 189, 187,
                171, 171, 236, 186, 171, 183, 168, 225, 162, 174, 162, 163, 191, 169, 189, 183, 170, 255, 170, 188, 190, 166, 181, 162, 248, 247,
                151, 186, 68, 69, 77, 74, 90, 70, 67, 67, 113, 87, 82, 72, 72, 64, 4, 68, 84, 95, 24, 112, 77, 122, 82, 92, 80, 95, 85, 85, 22, 86,
                70, 80, 42, 109, 97, 113, 107, 107, 44, 107, 109, 113, 32, 117, 110, 98, 36, 117, 104, 116, 123, 124, 109, 108, 60, 113, 123, 117,
                117, 101, 127, 122, 113, 59, 41, 4, 6, 7, 11, 12, 24, 4, 13, 13, 51, 21, 20, 14, 10, 2, 90, 21, 23, 13, 94, 28, 19, 19, 20, 26,
                23, 4, 4, 18, 16, 91, 106, 8, 41, 37, 34, 111, 8, 44, 54, 34, 34, 32, 53, 34, 7, 55, 63, 63, 61, 55, 42, 54, 61, 49, 1, 39, 63,
                35, 51, 121, 23, 58, 196, 205, 193, 206, 219, 221, 201, 255, 199, 196, 201, 210, 210, 213, 197, 209, 211, 212, 214, 237, 204, 222,
                223, 214, 215, 193, 152, 152, 150, 214, 192, 149, 249, 255, 233, 251, 250, 250, 252, 163, 225, 236, 238, 239, 227, 228, 240, 236,
                245, 245, 203, 237, 236, 246, 242, 250, 192, 246, 247, 248, 229, 227, 230, 244, 158, 130, 135, 135, 167, 139, 190, 136, 133, 138,
                147, 149, 131, 149, 129, 129, 187, 143, 185, 137, 142, 147, 149, 158, 147, 135, 153, 158, 152, 185, 149, 152, 175, 134, 169, 170,
                166, 166, 162, 168, 140, 162, 173, 164, 149, 178, 166, 182, 185, 169, 177, 169, 170, 182, 179, 179, 155, 183, 131, 164, 180, 164,
                183, 167, 67, 91, 92, 64, 65, 65, 127, 89, 67, 87, 85, 82, 118, 70, 86, 64, 84, 79, 119, 75, 90, 90, 78, 116, 86, 96, 85, 93, 83,
                84, 64, 80, 110, 71, 97, 103, 107, 70, 120, 104, 111, 74, 100, 81, 116, 104, 96, 112, 121, 111, 86, 120, 115, 122, 76, 111, 125,
                119, 101, 114, 98, 94, 112, 86, 31, 24, 28, 6, 3, 10, 30, 36, 6, 33, 9, 13, 10, 14, 10, 2, 63, 22, 25, 16, 18, 61, 21, 17, 30, 26,
                30, 22, 48, 30, 6, 6, 62, 5, 41, 36, 43, 13, 37, 33, 46, 42, 46, 38, 10, 38, 55, 49, 20, 58, 53, 60, 28, 54, 48, 49, 59, 61, 55,
                18, 57, 58, 36, 52, 196, 210, 236, 200, 218, 202, 239, 223, 199, 194, 212, 196, 194, 244, 208, 196, 200, 207, 252, 216, 202, 218,
                249, 211, 214, 247, 209, 197, 211, 249, 209, 205, 254, 219, 233, 240, 227, 234, 226, 249, 198, 226, 244, 228, 196, 238, 232, 233,
                243, 245, 255, 201, 251, 237, 245, 242, 246, 209, 249, 253, 250, 254, 250, 242, 163, 133, 156, 140, 156, 153, 141, 129, 161, 150,
                146, 147, 131, 137, 135, 156, 170, 154, 129, 148, 155, 145, 136, 176, 151, 135, 152, 158, 146, 182, 151, 129, 163, 189, 173, 135,
                171, 185, 169, 191, 187, 186, 185, 184, 235, 138, 137, 232, 190, 191, 138, 188, 185, 182, 175, 169, 160, 178, 164, 184, 185, 185,
                244, 174, 26, 86, 18, 9, 85, 30, 81, 13, 77, 77, 0, 90, 20, 90, 4, 13, 65, 8, 69, 16, 69, 15, 65, 29, 26, 102, 94, 93, 95, 90, 93,
                65, 111, 111, 33, 114, 62, 114, 44, 98, 100, 35, 123, 48, 123, 85, 97, 98, 115, 104, 108, 107, 127, 107, 117, 114, 124, 51, 99,
                100, 117, 116, 113, 102, 25, 13, 29, 5, 64, 34, 13, 14, 10, 10, 14, 4, 70, 6, 8, 23, 31, 26, 28, 0, 94, 13, 25, 26, 27, 0, 4, 20,
                4, 18, 16, 91, 106, 10, 43, 42, 43, 60, 63, 109, 55, 51, 36, 32, 50, 34, 32, 107, 23, 58, 32, 48, 51, 42, 49, 125, 32, 54, 55, 56,
                37, 35, 38, 52, 222, 194, 199, 199, 221, 143, 222, 200, 195, 192, 200, 196, 194, 137, 132, 225, 211, 200, 217, 219, 210, 218, 156,
                220, 220, 147, 213, 201, 223, 196, 192, 220, 228, 236, 168, 251, 235, 232, 229, 254, 246, 241, 225, 245, 239, 232, 234, 165, 238,
                244, 184, 248, 250, 251, 188, 233, 250, 250, 227, 177, 251, 246, 247, 253, 131, 133, 141, 199, 186, 135, 133, 158, 194, 142, 129,
                130, 142, 142, 138, 128, 221, 136, 216, 139, 155, 152, 149, 142, 134, 129, 145, 133, 159, 152, 154, 213, 163, 184, 232, 173, 167,
                188, 173, 175, 174, 166, 164, 239, 230, 149, 161, 232, 191, 181, 185, 187, 178, 186, 252, 180, 166, 243, 164, 190, 246, 180, 187,
                187, 94, 66, 70, 92, 75, 1, 124, 95, 77, 71, 85, 66, 82, 7, 74, 74, 78, 27, 91, 86, 80, 89, 85, 90, 71, 65, 85, 85, 24, 23, 102,
                80, 109, 98, 123, 125, 124, 110, 120, 100, 109, 109, 32, 96, 106, 107, 107, 114, 127, 127, 56, 110, 119, 107, 116, 114, 103, 103,
                48, 125, 127, 122, 125, 97, 68, 42, 6, 73, 27, 1, 7, 3, 13, 20, 14, 65, 3, 21, 22, 10, 8, 91, 23, 26, 29, 10, 14, 15, 23, 23, 94,
                35, 19, 16, 29, 6, 62, 57, 41, 61, 39, 32, 34, 109, 54, 49, 33, 34, 45, 46, 42, 34, 122, 53, 55, 45, 126, 60, 51, 51, 52, 58, 55,
                36, 36, 50, 48, 123, 209, 155, 213, 147, 142, 212, 157, 208, 130, 139, 219, 147, 219, 142, 212, 215, 213, 223, 205, 218, 202, 237,
                217, 218, 219, 192, 196, 195, 215, 195, 221, 218, 228, 194, 236, 217, 252, 224, 232, 248, 225, 247, 210, 228, 225, 238, 247, 241,
                232, 250, 236, 240, 241, 241, 219, 232, 251, 247, 224, 227, 249, 243, 225, 246, 158, 165, 137, 132, 139, 128, 158, 137, 135, 145,
                174, 148, 139, 133, 129, 151, 152, 146, 148, 149, 151, 145, 155, 184, 159, 146, 153, 157, 155, 150, 151, 157, 163, 165, 173, 135,
                175, 162, 169, 172, 178, 179, 172, 168, 165, 166, 176, 172, 181, 181, 150, 184, 179, 186, 181, 174, 151, 189, 177, 179, 186, 178,
                176, 167, 79, 76, 65, 90, 90, 74, 94, 72, 70, 98, 84, 77, 71, 84, 80, 100, 89, 88, 93, 74, 77, 90, 88, 124, 70, 87, 89, 66, 87, 85,
                88, 80, 110, 74, 124, 109, 103, 124, 109, 111, 110, 102, 100, 83, 99, 102, 119, 106, 116, 104, 109, 123, 109, 124, 110, 116, 98,
                103, 121, 126, 120, 94, 112, 102, 31, 9, 27, 10, 28, 6, 28, 25, 11, 12, 14, 50, 18, 6, 16, 16, 9, 25, 17, 21, 18, 22, 18, 26, 52,
                26, 2, 2, 2, 57, 21, 24, 47, 41, 33, 37, 34, 38, 34, 42, 14, 34, 51, 53, 8, 38, 41, 32, 57, 41, 61, 56, 42, 58, 56, 28, 38, 38, 32,
                53, 55, 35, 49, 49, 235, 223, 202, 200, 221, 202, 249, 223, 206, 193, 193, 210, 195, 242, 214, 201, 154, 214, 205, 202, 202, 159,
                222, 216, 146, 210, 222, 145, 215, 213, 199, 218, 230, 254, 252, 236, 174, 231, 248, 249, 242, 240, 186, 174, 169, 167, 209, 215,
                214, 181, 220, 240, 242, 242, 207, 232, 251, 231, 245, 208, 230, 254, 215, 249, 131, 142, 134, 157, 206, 135, 141, 158, 194, 130,
                140, 147, 131, 134, 128, 156, 218, 153, 157, 156, 144, 223, 159, 146, 156, 149, 153, 150, 131, 133, 145, 145, 234, 188, 161, 189,
                166, 239, 168, 164, 164, 165, 165, 179, 163, 169, 176, 229, 172, 186, 180, 172, 187, 172, 242, 253, 176, 178, 163, 180, 131, 165,
                184, 245, 75, 69, 76, 9, 79, 95, 69, 102, 71, 90, 0, 64, 84, 66, 4, 67, 83, 67, 93, 93, 30, 89, 83, 79, 18, 71, 88, 84, 22, 71,
                70, 90, 105, 110, 123, 122, 46, 99, 101, 107, 103, 119, 105, 108, 99, 41, 77, 107, 126, 114, 110, 112, 122, 106, 125, 113, 70, 118,
                113, 124, 82, 114, 100, 116, 24, 31, 5, 12, 0, 27, 40, 36, 46, 46, 64, 50, 19, 14, 16, 0, 90, 57, 13, 23, 26, 19, 25, 46, 33, 58,
                35, 81, 48, 5, 21, 24, 47, 60, 39, 59, 37, 111, 1, 44, 44, 34, 39, 36, 52, 20, 23, 12, 9, 29, 42, 56, 51, 58, 43, 50, 32, 56, 29,
                48, 56, 54, 51, 48, 216, 248, 251, 224, 253, 143, 234, 223, 195, 206, 197, 214, 201, 213, 207, 246, 233, 242, 235, 153, 253, 222,
                200, 220, 222, 220, 215, 145, 245, 216, 217, 197, 235, 249, 237, 202, 239, 251, 237, 225, 237, 228, 160, 194, 233, 234, 244, 228,
                232, 254, 219, 248, 234, 254, 240, 242, 245, 208, 255, 252, 230, 246, 230, 240, 185, 184, 161, 186, 173, 142, 152, 140, 142, 140,
                135, 162, 137, 138, 148, 132, 136, 158, 170, 156, 153, 150, 143, 137, 128, 146, 132, 152, 153, 153, 135, 207, 234, 176, 248, 180,
                238, 231, 153, 163, 174, 170, 173, 168, 178, 162, 160, 236, 250, 243, 149, 184, 166, 182, 177, 168, 191, 243, 162, 180, 183, 180,
                188, 176, 78, 2, 122, 76, 73, 70, 95, 89, 80, 66, 84, 72, 73, 73, 87, 31, 26, 64, 8, 68, 30, 80, 90, 29, 73, 2, 77, 74, 4, 74,
                121, 92, 105, 121, 103, 122, 97, 105, 120, 45, 81, 98, 110, 114, 38, 84, 97, 119, 115, 125, 116, 123, 114, 79, 110, 114, 118, 102,
                115, 101, 70, 101, 123, 113, 31, 8, 28, 83, 78, 63, 30, 2, 6, 22, 3, 21, 40, 6, 9, 0, 22, 25, 20, 54, 12, 27, 25, 15, 61, 1, 20,
                20, 4, 77, 84, 86, 123, 121, 123, 125, 123, 10, 33, 44, 43, 47, 122, 97, 51, 52, 33, 55, 26, 62, 32, 56, 51, 47, 48, 56, 124, 48,
                63, 60, 58, 53, 56, 7, 207, 204, 193, 218, 218, 221, 205, 217, 203, 204, 206, 210, 244, 194, 195, 204, 201, 207, 202, 216, 202, 214,
                211, 211, 193, 137, 144, 130, 150, 216, 210, 149, 185, 171, 160, 196, 239, 247, 229, 224, 247, 238, 160, 243, 227, 230, 231, 237,
                255, 255, 177, 253, 249, 233, 206, 248, 245, 250, 227, 229, 228, 246, 224, 252, 133, 133, 155, 186, 139, 131, 137, 142, 150, 128,
                143, 141, 181, 130, 136, 128, 153, 143, 181, 152, 157, 151, 149, 147, 151, 211, 190, 144, 155, 146, 151, 154, 166, 134, 169, 170,
                166, 166, 162, 168, 140, 162, 173, 164, 165, 168, 168, 151, 191, 188, 177, 170, 170, 186, 174, 184, 182, 159, 177, 162, 162, 247,
                149, 182, 73, 78, 91, 90, 77, 64, 64, 97, 67, 80, 84, 96, 69, 68, 65, 86, 73, 104, 76, 88, 74, 74, 79, 94, 93, 95, 99, 69, 87, 67,
                65, 70, 105, 100, 100, 91, 107, 104, 101, 126, 118, 113, 97, 117, 111, 104, 106, 76, 126, 121, 108, 119, 90, 118, 111, 124, 112,
                127, 117, 85, 127, 100, 117, 119, 6, 14, 72, 58, 11, 3, 9, 14, 22, 6, 4, 3, 18, 9, 33, 11, 27, 25, 20, 28, 59, 17, 29, 31, 30, 22,
                80, 34, 19, 27, 17, 22, 62, 46, 44, 26, 43, 35, 41, 46, 54, 99, 47, 47, 35, 103, 43, 55, 122, 54, 55, 43, 59, 127, 46, 56, 53, 58,
                35, 37, 36, 54, 32, 60, 197, 197, 219, 137, 207, 205, 195, 219, 199, 143, 128, 213, 206, 194, 202, 133, 217, 215, 209, 218, 213, 159,
                249, 211, 211, 209, 220, 212, 150, 216, 198, 149, 206, 226, 251, 232, 236, 227, 233, 163, 242, 226, 238, 228, 234, 207, 225, 228,
                254, 254, 234, 212, 255, 241, 253, 250, 247, 193, 245, 246, 255, 228, 224, 231, 139, 159, 129, 134, 128, 156, 170, 130, 144, 142,
                173, 128, 136, 134, 131, 128, 218, 171, 138, 150, 154, 138, 159, 137, 210, 161, 149, 150, 159, 132, 128, 135, 171, 191, 161, 166,
                160, 188, 133, 163, 180, 162, 172, 168, 162, 231, 136, 172, 185, 190, 182, 170, 187, 255, 151, 184, 171, 159, 185, 178, 179, 185,
                167, 176, 10, 110, 90, 91, 65, 93, 105, 95, 80, 76, 82, 1, 84, 66, 80, 87, 83, 94, 78, 80, 80, 88, 28, 81, 91, 80, 85, 95, 69,
                82, 20, 81, 111, 127, 105, 96, 98, 124, 34, 45, 82, 111, 101, 96, 117, 98, 36, 102, 114, 126, 123, 114, 62, 102, 115, 104, 96, 51,
                126, 116, 98, 96, 123, 103, 1, 75, 11, 6, 0, 1, 9, 14, 22, 10, 15, 15, 70, 6, 10, 1, 90, 15, 10, 0, 94, 30, 27, 28, 27, 29, 94,
                33, 26, 18, 21, 6, 47, 107, 45, 39, 58, 42, 62, 109, 35, 99, 44, 40, 37, 34, 42, 54, 63, 123, 51, 60, 39, 127, 42, 60, 62, 38, 53,
                127, 23, 57, 116, 32, 196, 206, 208, 217, 203, 204, 216, 200, 198, 131, 197, 211, 212, 200, 214, 133, 213, 216, 219, 204, 204, 205,
                217, 217, 146, 196, 216, 216, 218, 210, 148, 198, 235, 253, 225, 231, 233, 175, 248, 229, 231, 163, 236, 232, 229, 226, 234, 246,
                255, 161, 146, 147, 223, 241, 188, 232, 252, 246, 232, 225, 243, 244, 224, 240, 142, 203, 141, 155, 156, 128, 158, 205, 141, 128,
                131, 148, 148, 149, 129, 129, 218, 140, 144, 144, 146, 154, 220, 145, 157, 146, 148, 152, 152, 144, 212, 129, 162, 174, 232, 165,
                167, 172, 169, 163, 177, 166, 250, 203, 204, 131, 173, 169, 183, 136, 173, 176, 170, 186, 152, 159, 131, 166, 181, 163, 175, 190,
                186, 178, 10, 93, 73, 69, 71, 75, 12, 93, 80, 76, 68, 84, 69, 83, 4, 75, 91, 86, 93, 74, 16, 17, 18, 115, 93, 19, 70, 80, 90, 94,
                80, 21, 122, 121, 103, 109, 123, 108, 120, 45, 108, 98, 109, 100, 117, 39, 98, 106, 111, 117, 124, 57, 120, 112, 110, 61, 53, 104,
                32, 108, 49, 57, 66, 112, 24, 2, 14, 16, 7, 1, 11, 77, 17, 22, 2, 18, 5, 21, 13, 21, 14, 18, 23, 23, 94, 30, 27, 28, 27, 29, 3, 5,
                86, 12, 68, 8, 106, 59, 58, 38, 42, 58, 47, 57, 98, 45, 33, 44, 35, 111, 55, 108, 116, 117, 118, 24, 14, 22, 124, 62, 32, 54, 52,
                52, 56, 35, 61, 52, 198, 216, 136, 199, 193, 219, 140, 203, 205, 214, 206, 197, 136, 173, 174, 224, 212, 200, 205, 203, 219, 159,
                248, 244, 254, 254, 227, 196, 223, 195, 209, 231, 207, 216, 220, 200, 254, 230, 207, 255, 231, 231, 229, 239, 242, 238, 229, 233,
                233, 181, 253, 247, 253, 191, 249, 229, 251, 224, 228, 226, 182, 254, 250, 181, 158, 131, 141, 201, 143, 159, 156, 129, 139, 128,
                129, 149, 143, 136, 138, 197, 158, 146, 138, 156, 157, 139, 147, 143, 139, 223, 250, 158, 132, 215, 132, 148, 185, 184, 232, 168,
                238, 152, 163, 162, 129, 172, 173, 172, 163, 181, 167, 160, 137, 174, 186, 170, 189, 173, 181, 173, 166, 186, 191, 191, 155, 182,
                186, 180, 77, 78, 90, 9, 90, 64, 12, 89, 74, 70, 0, 71, 73, 85, 73, 5, 89, 84, 86, 74, 74, 77, 73, 94, 70, 92, 66, 31, 117, 88, 90,
                83, 99, 108, 125, 123, 111, 123, 101, 98, 108, 35, 69, 115, 116, 104, 118, 85, 118, 126, 121, 106, 123, 63, 121, 115, 102, 118, 98,
                49, 119, 55, 98, 116, 6, 2, 12, 73, 33, 29, 8, 8, 16, 67, 46, 20, 11, 5, 1, 23, 84, 45, 25, 21, 23, 27, 29, 9, 27, 28, 30, 81, 51,
                5, 6, 26, 56, 27, 36, 44, 47, 60, 41, 109, 39, 45, 52, 36, 52, 103, 48, 45, 63, 123, 61, 52, 63, 54, 48, 125, 51, 55, 52, 35, 51,
                36, 39, 117, 223, 216, 205, 205, 142, 201, 195, 223, 130, 215, 200, 196, 134, 212, 209, 199, 201, 216, 202, 208, 206, 203, 213, 210,
                220, 157, 245, 216, 194, 223, 209, 199, 170, 234, 168, 249, 252, 224, 232, 248, 225, 247, 160, 239, 231, 234, 225, 165, 245, 233,
                184, 248, 238, 239, 240, 244, 241, 242, 228, 248, 249, 249, 180, 251, 139, 134, 141, 201, 135, 156, 204, 159, 135, 146, 149, 136,
                148, 130, 128, 197, 156, 148, 138, 217, 141, 138, 158, 142, 145, 129, 153, 129, 130, 158, 155, 155, 234, 167, 167, 166, 165, 186,
                188, 227, 200, 201, 148, 169, 163, 231, 167, 164, 182, 183, 177, 183, 185, 255, 189, 173, 162, 191, 185, 178, 183, 163, 189, 186,
                68, 11, 69, 92, 93, 91, 12, 94, 71, 87, 0, 109, 73, 72, 79, 80, 74, 107, 74, 86, 90, 74, 95, 73, 124, 82, 93, 84, 22, 88, 70, 21,
                75, 123, 120, 101, 103, 108, 109, 121, 107, 108, 110, 79, 103, 106, 97, 43, 76, 126, 106, 112, 120, 102, 117, 115, 117, 51, 99, 100,
                116, 100, 119, 103, 3, 27, 28, 0, 1, 1, 66, 67, 76, 51, 18, 14, 2, 18, 7, 17, 90, 92, 3, 73, 3, 88, 92, 25, 27, 23, 80, 31, 25, 3,
                84, 24, 43, 63, 43, 33, 110, 35, 37, 35, 39, 99, 41, 53, 35, 42, 55, 107, 122, 9, 61, 45, 44, 38, 53, 51, 53, 115, 39, 56, 34, 63,
                116, 56, 223, 199, 220, 192, 131, 193, 205, 192, 199, 131, 196, 200, 213, 196, 203, 211, 223, 201, 193, 153, 216, 208, 206, 157, 149,
                200, 129, 204, 145, 153, 154, 155, 217, 254, 234, 250, 237, 253, 229, 253, 246, 234, 239, 239, 166, 233, 235, 241, 186, 253, 247,
                236, 240, 251, 178, 209, 251, 253, 245, 177, 255, 227, 241, 248, 202, 152, 141, 133, 139, 140, 152, 132, 141, 141, 192, 130, 135,
                137, 135, 128, 150, 151, 157, 157, 208, 172, 137, 159, 129, 144, 130, 152, 134, 131, 157, 154, 164, 235, 179, 249, 179, 239, 160,
                162, 163, 167, 165, 165, 230, 180, 177, 166, 185, 190, 171, 170, 184, 170, 176, 177, 171, 253, 240, 130, 162, 182, 160, 160, 89,
                17, 8, 82, 31, 82, 12, 110, 78, 74, 67, 74, 6, 113, 77, 64, 77, 27, 76, 86, 30, 77, 89, 78, 71, 81, 67, 82, 68, 94, 86, 80, 36,
                43, 91, 124, 108, 124, 111, 127, 107, 115, 116, 104, 105, 105, 36, 117, 123, 98, 117, 124, 112, 107, 60, 116, 97, 51, 96, 112, 101,
                99, 52, 113, 31, 14, 70, 73, 45, 3, 5, 14, 9, 67, 54, 8, 3, 16, 68, 17, 21, 91, 21, 24, 16, 30, 27, 24, 82, 10, 31, 4, 4, 87, 7,
                0, 40, 56, 43, 59, 39, 63, 56, 36, 45, 45, 110, 97, 7, 36, 48, 44, 44, 62, 120, 42, 43, 61, 47, 62, 32, 58, 32, 37, 63, 56, 58,
                123, 249, 222, 202, 218, 205, 221, 197, 221, 214, 202, 207, 207, 134, 201, 203, 209, 154, 221, 215, 204, 208, 219, 156, 219, 221,
                193, 144, 197, 222, 210, 148, 198, 250, 238, 235, 224, 232, 230, 233, 233, 162, 236, 242, 229, 227, 245, 168, 165, 255, 246, 249,
                240, 242, 179, 188, 252, 252, 247, 176, 225, 228, 248, 240, 224, 137, 159, 198, 186, 155, 141, 159, 142, 144, 138, 144, 149, 143,
                136, 138, 197, 148, 148, 140, 217, 152, 144, 137, 147, 150, 211, 150, 158, 132, 215, 128, 157, 163, 184, 232, 166, 188, 171, 169,
                191, 226, 162, 174, 165, 230, 162, 169, 164, 179, 183, 248, 174, 183, 171, 180, 253, 179, 189, 169, 241, 166, 165, 187, 177, 95,
                72, 92, 9, 64, 78, 65, 72, 2, 69, 79, 83, 6, 0, 95, 21, 71, 28, 22, 120, 110, 118, 28, 120, 64, 65, 95, 67, 12, 23, 113, 71, 120,
                100, 122, 51, 46, 74, 126, 127, 109, 113, 32, 109, 105, 102, 96, 108, 116, 124, 56, 106, 107, 125, 111, 126, 96, 122, 96, 101, 127,
                120, 122, 47, 74, 38, 9, 17, 7, 2, 25, 0, 66, 17, 5, 6, 15, 20, 16, 23, 27, 15, 17, 22, 16, 12, 92, 15, 23, 18, 19, 25, 19, 19,
                84, 19, 37, 57, 104, 61, 38, 38, 63, 109, 50, 38, 50, 49, 35, 51, 49, 36, 54, 123, 52, 48, 61, 58, 50, 46, 55, 115, 120, 42, 102,
                42, 125, 123, 160, 161, 236, 192, 221, 206, 206, 193, 199, 131, 193, 129, 203, 198, 199, 205, 211, 213, 221, 153, 204, 218, 219, 212,
                193, 199, 194, 208, 194, 222, 219, 219, 170, 226, 230, 169, 247, 224, 249, 255, 162, 199, 201, 205, 203, 167, 215, 240, 243, 239,
                253, 185, 255, 252, 255, 242, 231, 253, 228, 177, 226, 248, 180, 244, 142, 143, 200, 157, 134, 134, 159, 205, 141, 141, 133, 207,
                181, 130, 133, 145, 218, 183, 145, 148, 151, 139, 220, 175, 151, 146, 147, 153, 147, 147, 186, 154, 234, 184, 189, 171, 189, 172,
                190, 164, 178, 183, 169, 174, 168, 231, 171, 171, 250, 175, 176, 176, 173, 255, 179, 175, 182, 182, 162, 241, 52, 87, 64, 245, 73,
                67, 77, 74, 69, 70, 66, 74, 2, 69, 79, 83, 6, 70, 4, 85, 95, 73, 72, 92, 74, 74, 93, 81, 18, 95, 89, 82, 83, 89, 71, 80, 36, 37,
                38, 72, 96, 47, 121, 99, 103, 123, 112, 100, 101, 115, 97, 97, 58, 126, 106, 107, 113, 109, 60, 114, 113, 112, 101, 99, 100, 114,
                112, 47, 96, 97, 58, 12, 9, 6, 31, 25, 16, 2, 20, 8, 9, 9, 68, 3, 27, 18, 20, 28, 26, 69, 92, 47, 23, 20, 25, 2, 2, 5, 21, 1, 35,
                36, 38, 105, 11, 61, 62, 34, 48, 44, 50, 37, 35, 53, 55, 106, 9, 46, 58, 42, 61, 45, 53, 45, 38, 58, 63, 63, 118, 30, 16, 117,
                199, 222, 219, 221, 142, 205, 201, 141, 197, 209, 197, 192, 210, 194, 214, 133, 206, 211, 217, 215, 158, 197, 217, 207, 221, 157,
                245, 201, 211, 212, 193, 193, 239, 220, 225, 253, 230, 221, 233, 249, 240, 250, 193, 242, 255, 233, 231, 165, 255, 227, 240, 248,
                235, 236, 232, 248, 246, 179, 226, 244, 226, 229, 253, 240, 153, 203, 159, 128, 154, 135, 131, 152, 150, 195, 146, 132, 146, 146,
                150, 139, 147, 149, 159, 217, 159, 223, 142, 152, 129, 134, 156, 133, 216, 215, 160, 157, 163, 184, 232, 160, 160, 171, 165, 174,
                163, 183, 165, 178, 230, 166, 228, 169, 181, 188, 177, 186, 254, 186, 174, 175, 189, 161, 254, 129, 179, 165, 189, 186, 78, 88, 8,
                68, 91, 92, 88, 13, 64, 70, 0, 70, 84, 66, 69, 81, 95, 73, 24, 77, 86, 94, 82, 29, 72, 86, 66, 94, 24, 71, 81, 71, 99, 100, 108,
                122, 93, 122, 110, 126, 97, 113, 105, 113, 114, 110, 107, 107, 58, 59, 118, 118, 106, 63, 122, 114, 103, 125, 116, 63, 70, 120, 103,
                97, 74, 34, 44, 73, 3, 26, 31, 25, 66, 1, 5, 65, 1, 21, 1, 4, 14, 30, 10, 89, 10, 23, 29, 19, 82, 9, 21, 3, 25, 89, 4, 26, 57, 63,
                1, 45, 97, 56, 60, 96, 40, 48, 47, 47, 105, 35, 45, 41, 55, 116, 46, 104, 113, 47, 51, 46, 38, 62, 53, 37, 55, 120, 47, 101, 215,
                216, 221, 203, 221, 204, 222, 196, 210, 215, 201, 206, 200, 212, 155, 213, 219, 220, 221, 132, 197, 142, 193, 155, 194, 214, 194,
                238, 198, 214, 211, 208, 183, 240, 186, 244, 193, 253, 232, 232, 240, 163, 201, 197, 166, 234, 241, 246, 238, 187, 250, 252, 190,
                248, 238, 248, 243, 231, 245, 227, 182, 227, 252, 244, 132, 203, 146, 140, 156, 128, 194, 130, 144, 135, 133, 147, 175, 131, 137,
                128, 142, 154, 179, 156, 135, 175, 142, 146, 150, 134, 147, 133, 214, 190, 176, 213, 167, 190, 187, 189, 238, 173, 169, 237, 165,
                177, 165, 160, 178, 162, 182, 229, 174, 179, 185, 183, 254, 165, 185, 175, 189, 253, 160, 163, 185, 179, 161, 182, 94, 98, 76, 89,
                92, 64, 72, 88, 65, 87, 83, 14, 85, 82, 70, 86, 89, 73, 81, 73, 74, 86, 83, 83, 65, 28, 4, 1, 2, 103, 85, 71, 111, 101, 124, 41,
                97, 125, 104, 104, 112, 35, 73, 69, 38, 106, 113, 118, 110, 59, 122, 124, 62, 120, 110, 120, 115, 103, 117, 99, 54, 99, 124, 116,
                4, 75, 18, 12, 28, 0, 66, 29, 3, 17, 5, 15, 18, 40, 22, 1, 31, 9, 49, 29, 27, 18, 29, 20, 30, 35, 2, 30, 18, 2, 23, 1, 106, 37, 41,
                36, 43, 111, 37, 62, 98, 49, 37, 48, 51, 46, 54, 32, 62, 117, 8, 56, 44, 58, 50, 41, 114, 60, 34, 53, 51, 37, 116, 59, 197, 223,
                136, 207, 193, 218, 194, 201, 130, 197, 207, 211, 134, 200, 214, 193, 223, 201, 152, 153, 216, 205, 211, 208, 146, 157, 224, 208,
                196, 210, 218, 193, 170, 228, 250, 237, 235, 253, 172, 227, 237, 247, 160, 231, 233, 242, 234, 225, 186, 253, 247, 235, 190, 209,
                243, 189, 225, 230, 242, 226, 245, 229, 253, 229, 158, 130, 135, 135, 157, 207, 138, 130, 151, 141, 132, 193, 128, 136, 150, 197,
                149, 137, 156, 156, 140, 223, 210, 247, 177, 155, 149, 146, 157, 215, 157, 155, 188, 164, 161, 170, 171, 239, 169, 160, 163, 170,
                172, 225, 160, 168, 182, 229, 137, 174, 186, 170, 189, 173, 181, 173, 166, 186, 191, 191, 246, 158, 186, 179, 69, 89, 69, 72, 90,
                70, 67, 67, 2, 106, 100, 15, 104, 72, 4, 73, 83, 85, 93, 25, 87, 75, 89, 80, 65, 19, 86, 94, 67, 89, 80, 21, 103, 106, 124, 106,
                102, 102, 98, 106, 34, 115, 114, 110, 98, 114, 103, 113, 58, 117, 121, 116, 123, 63, 59, 102, 34, 110, 55, 63, 88, 120, 52, 102,
                31, 9, 27, 10, 28, 6, 28, 25, 11, 12, 14, 65, 0, 8, 17, 11, 30, 91, 15, 16, 10, 23, 92, 16, 19, 7, 19, 25, 31, 25, 19, 85, 47, 38,
                41, 32, 34, 111, 42, 34, 48, 99, 14, 46, 102, 49, 37, 41, 51, 63, 120, 41, 44, 48, 56, 40, 49, 39, 112, 63, 55, 58, 49, 38, 138,
                219, 218, 198, 216, 198, 200, 200, 198, 141, 238, 206, 134, 203, 205, 203, 223, 155, 209, 205, 219, 210, 207, 157, 212, 220, 197,
                223, 210, 151, 217, 212, 254, 232, 224, 224, 224, 232, 172, 236, 236, 250, 160, 247, 231, 235, 237, 225, 186, 235, 234, 246, 250,
                234, 255, 233, 178, 253, 241, 252, 243, 183, 242, 250, 152, 203, 156, 129, 135, 156, 204, 140, 146, 147, 140, 136, 133, 134, 144,
                140, 149, 149, 214, 170, 139, 157, 143, 158, 128, 154, 128, 133, 159, 152, 154, 213, 164, 164, 188, 233, 168, 160, 185, 163, 166,
                227, 166, 174, 180, 231, 176, 173, 179, 168, 248, 182, 172, 187, 185, 175, 242, 178, 190, 181, 246, 178, 185, 180, 67, 71, 6, 68,
                75, 91, 77, 102, 71, 90, 83, 98, 83, 84, 80, 74, 87, 94, 74, 25, 119, 123, 28, 80, 71, 64, 68, 17, 84, 82, 20, 82, 120, 110, 105,
                125, 107, 125, 44, 121, 106, 98, 110, 33, 124, 98, 118, 106, 52, 120, 109, 106, 106, 112, 113, 120, 96, 90, 116, 106, 38, 106, 103,
                96, 8, 24, 11, 27, 7, 31, 24, 4, 13, 13, 19, 94, 5, 18, 23, 17, 21, 22, 29, 11, 67, 4, 77, 0, 84, 0, 4, 16, 2, 2, 7, 72, 41, 62,
                59, 61, 33, 34, 41, 63, 49, 124, 37, 44, 39, 46, 40, 120, 33, 107, 37, 42, 43, 61, 47, 62, 32, 58, 32, 37, 63, 56, 58, 38, 149, 216,
                220, 200, 218, 218, 223, 144, 217, 146, 221, 135, 214, 198, 195, 192, 135, 192, 138, 196, 152, 207, 217, 207, 237, 195, 209, 214,
                211, 138, 207, 134, 247, 251, 231, 250, 250, 219, 245, 253, 231, 172, 247, 241, 171, 237, 247, 234, 244, 180, 239, 233, 177, 233,
                174, 178, 189, 224, 248, 254, 230, 200, 231, 224, 136, 152, 139, 155, 135, 159, 152, 132, 141, 141, 207, 142, 148, 131, 129, 151,
                137, 172, 151, 150, 189, 144, 145, 144, 151, 129, 147, 148, 214, 182, 164, 188, 234, 185, 173, 184, 187, 170, 191, 185, 226, 165,
                161, 168, 170, 162, 160, 229, 173, 178, 172, 177, 254, 172, 168, 188, 166, 166, 163, 241, 165, 162, 182, 166, 73, 89, 65, 89, 90,
                70, 67, 67, 81, 28, 80, 68, 84, 120, 84, 68, 93, 94, 5, 8, 91, 81, 88, 98, 86, 82, 68, 84, 105, 80, 89, 65, 115, 114, 113, 112, 35,
                66, 65, 32, 102, 103, 84, 73, 78, 61, 105, 104, 32, 104, 107, 119, 123, 103, 104, 66, 98, 114, 105, 124, 115, 121, 96, 74, 14, 10,
                28, 12, 49, 8, 1, 25, 47, 6, 20, 0, 34, 6, 16, 4, 90, 24, 25, 23, 16, 16, 8, 93, 16, 22, 80, 31, 3, 27, 24, 85, 37, 57, 104, 44,
                35, 63, 56, 52, 108, 46, 37, 53, 39, 3, 37, 49, 59, 54, 61, 45, 63, 0, 56, 60, 38, 50, 35, 37, 55, 35, 33, 38, 229, 217, 204, 204,
                220, 143, 194, 216, 207, 193, 197, 211, 134, 202, 209, 214, 206, 155, 218, 220, 158, 216, 206, 216, 211, 199, 213, 195, 150, 195,
                220, 212, 228, 171, 242, 236, 252, 224, 162, 200, 239, 226, 233, 237, 166, 238, 247, 165, 232, 254, 233, 236, 247, 237, 249, 249,
                188, 221, 255, 177, 247, 231, 228, 249, 131, 136, 137, 157, 135, 128, 130, 205, 146, 145, 143, 133, 147, 132, 144, 197, 148, 154,
                149, 156, 141, 223, 143, 136, 130, 131, 156, 152, 147, 147, 218, 186, 184, 175, 173, 187, 238, 180, 252, 176, 226, 173, 175, 181,
                230, 161, 171, 176, 180, 191, 246, 151, 177, 255, 179, 175, 182, 182, 162, 241, 176, 184, 161, 187, 78, 11, 95, 64, 90, 71, 12,
                64, 67, 87, 67, 73, 79, 73, 67, 5, 95, 86, 89, 80, 82, 31, 90, 82, 64, 19, 100, 89, 95, 68, 20, 90, 120, 111, 109, 123, 46, 107,
                99, 104, 113, 35, 110, 110, 114, 39, 109, 107, 121, 119, 109, 125, 123, 63, 125, 61, 98, 97, 127, 117, 99, 116, 96, 53, 6, 2, 11,
                12, 0, 28, 9, 9, 66, 1, 25, 65, 18, 15, 13, 22, 90, 26, 8, 9, 18, 22, 31, 28, 6, 26, 31, 31, 88, 39, 1, 7, 41, 35, 41, 58, 43, 111,
                3, 61, 54, 42, 47, 47, 18, 47, 45, 54, 122, 52, 42, 61, 59, 45, 124, 52, 33, 115, 62, 62, 34, 119, 53, 117, 218, 206, 218, 217, 203,
                219, 217, 204, 206, 131, 208, 212, 212, 196, 204, 196, 201, 222, 150, 237, 219, 222, 209, 157, 225, 218, 202, 212, 153, 192, 215, 154,
                252, 184, 167, 166, 249, 236, 163, 251, 177, 172, 243, 248, 245, 243, 225, 232, 197, 232, 236, 248, 234, 234, 239, 232, 225, 227,
                207, 208, 230, 231, 248, 252, 137, 138, 156, 128, 129, 129, 188, 159, 141, 135, 149, 130, 146, 169, 133, 136, 159, 164, 191, 156,
                138, 189, 133, 188, 130, 131, 176, 176, 134, 135, 152, 156, 169, 170, 188, 160, 161, 161, 130, 172, 175, 166, 143, 179, 162, 162,
                182, 229, 191, 182, 185, 176, 178, 255, 181, 174, 242, 161, 181, 160, 163, 190, 166, 176, 78, 5, 127, 70, 65, 124, 89, 79, 81, 64,
                82, 72, 86, 83, 77, 74, 84, 21, 107, 80, 74, 90, 105, 79, 94, 31, 16, 114, 89, 89, 71, 64, 103, 110, 122, 66, 107, 118, 32, 45, 99,
                109, 100, 33, 69, 104, 106, 118, 111, 118, 125, 107, 77, 122, 127, 111, 119, 103, 48, 124, 99, 100, 96, 53, 8, 14, 72, 26, 11, 27,
                76, 15, 7, 5, 15, 19, 3, 71, 7, 4, 22, 23, 17, 23, 25, 95, 14, 24, 6, 6, 2, 31, 37, 2, 22, 6, 41, 57, 33, 57, 58, 38, 35, 35, 108,
                2, 48, 49, 42, 46, 39, 36, 46, 50, 55, 55, 126, 49, 61, 48, 55, 115, 57, 34, 118, 37, 49, 36, 223, 194, 218, 204, 202, 129, 251, 194,
                205, 240, 213, 195, 213, 196, 214, 204, 202, 207, 209, 214, 208, 145, 239, 212, 198, 214, 229, 195, 218, 155, 148, 246, 229, 229, 251,
                252, 227, 234, 254, 198, 231, 250, 172, 161, 231, 233, 224, 165, 217, 244, 246, 234, 235, 242, 249, 239, 193, 246, 243, 227, 243,
                227, 180, 248, 159, 152, 156, 201, 140, 138, 204, 158, 135, 151, 192, 131, 131, 129, 139, 151, 159, 219, 155, 152, 146, 147, 149,
                147, 149, 211, 130, 148, 130, 130, 134, 155, 153, 190, 170, 186, 173, 189, 165, 189, 182, 170, 175, 175, 139, 178, 168, 177, 179,
                149, 185, 180, 187, 241, 146, 178, 242, 165, 177, 189, 191, 179, 244, 165, 88, 68, 76, 92, 77, 91, 12, 67, 67, 78, 69, 82, 6, 65,
                75, 80, 84, 95, 24, 95, 81, 77, 28, 92, 66, 67, 92, 88, 85, 86, 64, 92, 101, 101, 40, 46, 117, 63, 113, 42, 44, 14, 10, 33, 38, 39,
                36, 37, 58, 59, 56, 57, 62, 63, 60, 61, 50, 51, 48, 66, 83, 91, 81, 86, 62, 75, 60, 38, 62, 79, 93, 77, 72, 67, 38, 51, 41, 42, 68,
                1, 19, 23, 21, 42, 11, 22, 8, 24, 62, 26, 19, 20, 24, 4, 17, 39, 47, 44, 33, 58, 58, 61, 45, 57, 43, 44, 46, 76, 76, 103, 100, 101,
                122, 123, 120, 121, 126, 127, 124, 125, 114, 115, 112, 113, 118, 0, 28, 16, 248, 238, 136, 250, 219, 205, 223, 206, 208, 202, 208,
                213, 207, 200, 202, 236, 222, 155, 133, 153, 254, 236, 201, 223, 193, 208, 194, 216, 198, 195, 221, 218, 228, 194, 236, 132, 132, 175,
                172, 173, 162, 163, 160, 161, 166, 167, 164, 165, 186, 187, 184, 185, 190, 208, 206, 217, 215, 193, 176, 211, 207, 183, 198, 240,
                141, 130, 155, 157, 139, 157, 137, 137, 163, 151, 192, 165, 163, 180, 167, 165, 169, 142, 154, 138, 157, 141, 149, 141, 134, 154,
                159, 159, 191, 147, 167, 176, 134, 142, 139, 157, 238, 140, 131, 152, 140, 151, 232, 235, 239, 231, 130, 151, 149, 150, 248, 189,
                183, 179, 177, 142, 167, 186, 164, 180, 154, 190, 183, 176, 68, 88, 77, 123, 75, 72, 69, 94, 86, 81, 65, 85, 79, 72, 74, 5, 109,
                115, 125, 107, 123, 31, 111, 72, 80, 64, 83, 67, 95, 71, 64, 92, 101, 101, 65, 109, 46, 50, 44, 77, 81, 118, 98, 114, 101, 117, 109,
                117, 110, 114, 119, 119, 87, 123, 60, 92, 92, 87, 48, 57, 86, 86, 100, 101, 6, 2, 11, 8, 26, 6, 3, 3, 44, 2, 13, 4, 70, 46, 55,
                69, 52, 46, 52, 53, 94, 48, 46, 93, 51, 3, 0, 29, 31, 20, 21, 1, 35, 36, 38, 7, 47, 34, 41, 109, 127, 99, 0, 0, 54, 55, 40, 44, 57,
                58, 44, 48, 49, 49, 18, 60, 63, 54, 121, 92, 92, 119, 116, 117, 138, 139, 136, 137, 142, 143, 140, 141, 130, 131, 128, 129, 134,
                244, 225, 233, 255, 248, 236, 153, 148, 159, 250, 239, 253, 254, 144, 213, 223, 219, 217, 230, 255, 226, 252, 236, 194, 230, 239,
                232, 236, 240, 229, 211, 227, 224, 237, 246, 238, 233, 249, 237, 247, 240, 242, 144, 152, 179, 176, 177, 182, 183, 180, 181, 202,
                203, 200, 201, 206, 207, 204, 205, 194, 180, 168, 164, 180, 162, 196, 164, 138, 139, 148, 144, 157, 158, 136, 148, 157, 157, 190,
                144, 155, 146, 212, 200, 234, 139, 137, 185, 190, 163, 165, 174, 163, 183, 169, 174, 168, 137, 165, 168, 191, 214, 210, 249, 254,
                255, 252, 253, 242, 243, 240, 241, 246, 247, 244, 245, 10, 11, 8, 102, 124, 107, 105, 127, 2, 97, 121, 1, 116, 66, 67, 76, 73, 79,
                93, 75, 91, 91, 125, 73, 18, 119, 117, 98, 117, 58, 62, 21, 42, 43, 40, 41, 46, 47, 44, 45, 34, 35, 32, 33, 38, 39, 36, 86, 95, 87,
                93, 90, 74, 63, 54, 61, 84, 65, 95, 92, 54, 115, 125, 121, 7, 56, 29, 0, 26, 10, 32, 4, 1, 6, 14, 18, 3, 53, 1, 2, 19, 8, 12, 11,
                31, 11, 21, 18, 28, 126, 122, 81, 86, 87, 84, 85, 106, 107, 104, 105, 110, 111, 108, 109, 98, 99, 96, 22, 14, 2, 22, 0, 122, 25, 49,
                53, 50, 54, 50, 58, 23, 62, 49, 56, 58, 119, 105, 117, 234, 238, 197, 200, 199, 195, 161, 167, 130, 131, 128, 129, 134, 135, 132,
                133, 154, 155, 152, 153, 158, 159, 156, 157, 253, 225, 244, 244, 228, 151, 246, 236, 170, 217, 237, 238, 231, 252, 248, 232, 240,
                230, 228, 192, 242, 167, 192, 192, 201, 216, 216, 220, 243, 254, 245, 241, 224, 246, 247, 248, 229, 227, 230, 244, 158, 130, 135,
                135, 227, 229, 204, 205, 194, 195, 192, 193, 198, 199, 196, 197, 218, 219, 216, 217, 222, 223, 181, 179, 161, 182, 162, 165, 214,
                190, 186, 161, 133, 235, 172, 160, 162, 162, 159, 184, 171, 183, 165, 141, 175, 164, 161, 171, 169, 190, 138, 188, 185, 182, 175,
                169, 160, 178, 164, 184, 185, 185, 244, 253, 39, 33, 8, 9, 14, 15, 12, 13, 2, 3, 0, 1, 6, 7, 4, 5, 26, 27, 24, 25, 30, 31, 110,
                88, 85, 90, 67, 69, 83, 69, 81, 81, 75, 127, 36, 41, 79, 127, 124, 97, 107, 96, 97, 117, 111, 104, 106, 75, 123, 118, 125, 53, 62,
                82, 125, 126, 122, 122, 126, 116, 88, 118, 121, 112, 70, 102, 98, 73, 78, 79, 76, 77, 66, 67, 64, 65, 70, 71, 68, 69, 90, 91, 88,
                89, 94, 95, 92, 46, 7, 17, 3, 18, 4, 30, 4, 1, 35, 36, 38, 0, 42, 99, 108, 30, 55, 33, 51, 34, 52, 46, 52, 49, 51, 52, 54, 10, 42,
                62, 40, 40, 33, 127, 112, 1, 55, 37, 49, 59, 222, 228, 218, 205, 203, 221, 229, 201, 142, 174, 170, 129, 134, 135, 132, 133, 154, 155,
                152, 153, 158, 159, 156, 157, 146, 147, 144, 145, 150, 151, 148, 230, 239, 231, 237, 234, 250, 234, 232, 193, 235, 237, 229, 200,
                242, 226, 233, 204, 254, 183, 184, 201, 236, 240, 248, 232, 241, 231, 222, 240, 251, 242, 184, 181, 186, 153, 135, 141, 155, 140,
                152, 164, 134, 207, 237, 235, 198, 199, 196, 197, 218, 219, 216, 217, 222, 223, 220, 221, 210, 211, 208, 209, 214, 215, 212, 213,
                137, 190, 187, 189, 161, 162, 169, 191, 139, 167, 236, 225, 132, 174, 168, 169, 179, 181, 191, 156, 179, 190, 181, 177, 254, 243,
                146, 184, 186, 187, 189, 187, 77, 109, 65, 91, 93, 91, 98, 76, 79, 70, 12, 1, 100, 78, 72, 73, 83, 85, 95, 117, 95, 76, 72, 115,
                83, 94, 85, 29, 22, 117, 93, 89, 102, 98, 102, 110, 77, 96, 97, 125, 99, 109, 121, 45, 11, 13, 36, 37, 58, 59, 56, 57, 62, 63, 60,
                61, 50, 51, 48, 49, 54, 55, 52, 53, 74, 75, 44, 8, 26, 10, 47, 31, 7, 2, 20, 4, 2, 75, 68, 54, 14, 26, 10, 13, 58, 30, 8, 24, 94,
                83, 53, 31, 18, 51, 21, 1, 47, 103, 104, 7, 43, 55, 56, 29, 35, 58, 45, 36, 40, 51, 0, 36, 46, 62, 116, 84, 84, 127, 124, 125, 114,
                115, 112, 113, 118, 119, 116, 117, 138, 139, 136, 137, 142, 143, 140, 141, 130, 225, 201, 205, 202, 206, 202, 194, 234, 222, 202, 208, 209,
                219, 144, 157, 240, 218, 220, 221, 223, 217, 211, 252, 228, 255, 237, 251, 248, 238, 224, 161, 162, 192, 245, 243, 244, 226, 234, 230, 227,
                183, 184, 205, 241, 235, 253, 241, 190, 179, 192, 240, 239, 250, 241, 251, 158, 166, 141, 157, 134, 128, 136, 224, 232, 195, 192, 193, 198,
                199, 196, 197, 218, 219, 216, 217, 222, 223, 220, 221, 210, 218, 208, 167, 183, 187, 161, 176, 153, 235, 224, 196, 196, 239, 236, 237, 226,
                227, 224, 225, 230, 231, 228, 229, 250, 251, 248, 249, 254, 255, 252, 253, 242, 147, 130, 180, 177, 190, 167, 161, 79, 89, 77, 77, 111,
                91, 0, 13, 98, 98, 80, 81, 74, 78, 71, 68, 78, 82, 87, 87, 112, 94, 81, 88, 30, 19, 112, 124, 87, 84, 92, 92, 100, 110, 70, 104, 99,
                106, 32, 0, 8, 35, 32, 33, 38, 39, 36, 37, 58, 59, 56, 57, 62, 63, 60, 61, 50, 51, 48, 49, 54, 87, 71, 96, 8, 24, 11, 27, 7, 31, 24,
                4, 13, 13, 41, 5, 74, 71, 36, 54, 15, 25, 11, 26, 12, 22, 12, 9, 27, 28, 30, 34, 2, 22, 0, 0, 57, 103, 104, 9, 30, 46, 62, 40, 44,
                55, 15, 51, 34, 34, 54, 12, 62, 119, 85, 83, 126, 127, 124, 125, 114, 115, 112, 113, 118, 119, 116, 117, 138, 139, 136, 137, 142, 143, 140,
                141, 226, 240, 197, 205, 195, 196, 208, 192, 222, 247, 209, 215, 219, 246, 200, 216, 223, 250, 212, 157, 150, 247, 228, 199, 229, 239, 253,
                234, 250, 193, 237, 224, 231, 175, 160, 193, 214, 245, 235, 225, 239, 248, 236, 208, 250, 179, 145, 151, 178, 179, 176, 177, 182, 183, 180,
                181, 202, 203, 200, 201, 206, 207, 204, 205, 194, 195, 192, 193, 166, 164, 145, 150, 142, 148, 149, 156, 140, 182, 152, 209, 210, 179, 178,
                152, 154, 155, 157, 155, 173, 142, 165, 168, 167, 163, 224, 237, 130, 129, 169, 173, 170, 174, 170, 162, 156, 178, 170, 170, 170, 145, 189,
                176, 183, 255, 240, 145, 148, 190, 184, 185, 67, 69, 79, 101, 79, 92, 88, 99, 67, 78, 69, 13, 6, 103, 102, 76, 86, 87, 81, 87, 89, 124,
                83, 80, 66, 82, 94, 72, 26, 58, 62, 21, 42, 43, 40, 41, 46, 47, 44, 45, 34, 35, 32, 33, 38, 39, 36, 37, 58, 59, 56, 89, 90, 126, 104,
                120, 81, 97, 117, 112, 98, 114, 112, 57, 74, 43, 59, 29, 15, 29, 24, 41, 3, 23, 5, 77, 70, 39, 33, 11, 30, 63, 25, 13, 27, 83, 92, 61,
                60, 22, 8, 5, 38, 22, 13, 24, 47, 37, 60, 13, 47, 59, 41, 97, 79, 73, 96, 97, 102, 103, 100, 101, 122, 123, 120, 121, 126, 127, 124, 125,
                114, 115, 112, 113, 118, 119, 20, 23, 195, 199, 196, 192, 192, 200, 252, 200, 208, 202, 207, 197, 138, 135, 228, 231, 211, 215, 212, 208, 208, 216,
                245, 211, 198, 214, 194, 199, 215, 219, 152, 149, 202, 200, 253, 251, 252, 234, 226, 238, 251, 175, 160, 193, 210, 232, 240, 228, 246, 183, 184, 217,
                206, 254, 229, 240, 247, 253, 228, 220, 243, 227, 252, 250, 142, 230, 226, 201, 206, 207, 204, 205, 194, 195, 192, 193, 198, 199, 196, 197, 218, 219, 216,
                208, 190, 173, 153, 154, 155, 128, 132, 148, 132, 146, 144, 180, 190, 139, 133, 168, 173, 167, 165, 163, 167, 141, 161, 172, 163, 135, 151, 176, 184, 168, 187,
                171, 183, 175, 168, 180, 189, 189, 131, 165, 183, 163, 161, 166, 106, 123, 73, 91, 75, 65, 88, 98, 80, 71, 69, 83, 111, 67, 100, 118, 95, 87, 93, 90, 74,
                90, 88, 113, 91, 93, 85, 120, 66, 82, 89, 124, 110, 75, 88, 123, 97, 107, 121, 110, 118, 77, 97, 108, 99, 71, 84, 119, 117, 127, 109, 122, 106, 86, 120, 93, 81,
                102, 99, 101, 121, 122, 113, 103, 35, 15, 40, 43, 7, 3, 0, 4, 12, 4, 37, 12, 7, 14, 8, 37, 56, 18, 20, 21, 23, 17, 27, 59, 27, 1, 3, 5, 56, 22, 25,
                16, 10, 9, 33, 37, 34, 38, 34, 42, 14, 34, 51, 53, 8, 38, 41, 32, 26, 25, 49, 53, 50, 54, 50, 58, 17, 60, 61, 33, 55, 57, 45, 21, 238, 202, 220, 204, 237,
                221, 201, 204, 214, 198, 196, 225, 245, 211, 197, 215, 206, 255, 217, 205, 219, 255, 249, 211, 214, 247, 209, 197, 211, 247, 250, 208, 242, 255, 216, 232, 247,
                226, 233, 227, 246, 199, 225, 245, 227, 199, 198, 236, 246, 247, 241, 247, 249, 207, 249, 239, 251, 252, 244, 209, 212, 254, 248, 249, 131, 133, 143, 160, 128,
                155, 137, 159, 148, 130, 140, 161, 165, 146, 150, 151, 159, 149, 155, 128, 190, 171, 147, 137, 147, 159, 176, 161, 151, 142, 153, 144, 164, 191, 133, 172, 186,
                167, 163, 169, 145, 182, 162, 178, 165, 181, 173, 181, 174, 178, 183, 183, 254, 178, 169, 174, 166, 243, 184, 176, 160, 178, 244, 180, 10, 93, 73, 69, 71, 75,
                12, 100, 102, 13, 115, 84, 68, 84, 71, 87, 83, 75, 76, 80, 81, 81, 28, 84, 65, 19, 66, 84, 71, 66, 93, 71, 111, 111, 38, 124, 125, 127, 83, 93, 112, 108, 100,
                116, 101, 115, 86, 96, 125, 114, 107, 109, 108, 126, 104, 116, 125, 125, 79, 82, 126, 114, 119, 126, 43, 5, 12, 59, 11, 8, 5, 30, 22, 6, 18, 33, 41, 21, 0,
                0, 8, 53, 13, 20, 28, 26, 14, 61, 33, 7, 17, 5, 3, 4, 52, 56, 47, 56, 59, 40, 41, 42, 12, 14, 55, 49, 50, 36, 40, 51, 7, 42, 47, 53, 44, 25, 19,
                62, 36, 28, 62, 63, 63, 38, 51, 51, 20, 5, 216, 196, 204, 220, 205, 219, 254, 200, 197, 202, 211, 213, 212, 198, 208, 204, 213, 213, 255, 204, 215, 219, 252,
                237, 192, 220, 212, 196, 213, 195, 243, 192, 227, 239, 204, 232, 250, 238, 238, 236, 241, 230, 160, 228, 244, 245, 235, 247, 160, 187, 219, 246, 240, 241, 249,
                254, 230, 250, 255, 255, 182, 242, 230, 231, 133, 153, 210, 201, 190, 138, 158, 157, 135, 151, 149, 128, 138, 199, 139, 151, 158, 158, 138, 217, 137, 158, 143,
                221, 156, 156, 132, 209, 128, 150, 152, 156, 174, 170, 188, 172, 170, 225, 193, 199, 226, 227, 224, 225, 230, 231, 228, 229, 250, 251, 248, 249, 254, 255, 252,
                253, 242, 243, 240, 241, 133, 146, 152, 144, 105, 127, 8, 106, 97, 122, 98, 121, 10, 9, 9, 44, 44, 7, 4, 5, 26, 27, 24, 25, 30, 31, 28,
                29, 18, 19, 16, 17, 22, 23, 20, 21, 42, 77, 90, 70, 67, 47, 104, 111, 109, 45, 100, 104, 106, 106, 87, 112, 115, 111, 125, 73, 108, 112, 120, 104, 113, 103, 66,
                116, 113, 126, 103, 97, 24, 10, 28, 0, 1, 1, 97, 103, 66, 67, 64, 65, 70, 71, 68, 69, 90, 91, 88, 89, 94, 95, 92, 93, 82, 83, 80, 81, 33, 63, 49,
                39, 15, 107, 56, 59, 33, 43, 57, 46, 54, 13, 33, 44, 35, 103, 121, 101, 26, 11, 42, 54, 58, 42, 63, 41, 28, 50, 61, 52, 91, 93, 116, 117, 138, 139, 136, 137,
                142, 143, 140, 141, 130, 131, 128, 129, 134, 135, 132, 133, 154, 155, 152, 153, 255, 241, 248, 157, 221, 193, 212, 212, 196, 249, 193, 216, 232, 238, 250, 169, 179, 175,
                204, 194, 240, 231, 229, 243, 200, 242, 233, 231, 255, 233, 149, 147, 190, 191, 188, 189, 178, 179, 176, 177, 182, 183, 180, 181, 202, 203, 200, 201, 206, 207, 204, 205,
                194, 195, 161, 175, 162, 199, 134, 140, 150, 151, 145, 151, 153, 186, 145, 156, 155, 159, 208, 204, 214, 183, 182, 156, 166, 167, 161, 167, 169, 138, 161, 172, 171, 175,
                205, 203, 230, 231, 228, 229, 250, 251, 248, 249, 254, 255, 252, 253, 242, 243, 240, 241, 246, 247, 244, 245, 10, 11, 105, 103, 106, 15, 69, 94, 103, 77, 65, 67, 74, 66,
                64, 5, 7, 27, 9, 76, 77, 79, 99, 109, 64, 92, 84, 68, 85, 67, 102, 80, 109, 98, 123, 125, 124, 110, 120, 100, 109, 109, 95, 70, 99, 115, 84, 119, 117, 127, 109, 122, 106, 86,
                114, 123, 125, 83, 71, 114, 70, 101, 123, 113, 31, 8, 28, 32, 10, 47, 59, 14, 52, 2, 18, 8, 7, 19, 13, 10, 20, 50, 28, 9, 12, 16, 24, 8, 17, 7, 61, 16, 14, 37, 17, 18, 35,
                56, 60, 59, 47, 59, 37, 34, 44, 48, 14, 46, 50, 103, 54, 32, 61, 50, 43, 45, 59, 45, 57, 57, 124, 115, 2, 52, 49, 62, 39, 33, 216, 202, 220, 192, 193, 193, 140, 204, 212, 194, 201, 205, 199, 197, 200, 192, 148, 206, 203, 201,
                225, 239, 206, 210, 214, 198, 211, 197, 228, 210, 211, 220, 249, 255, 250, 232, 250, 230, 227, 227, 221, 196, 229, 245, 199, 228, 240, 236, 236, 254, 202, 252, 249, 246, 239, 233, 224, 242, 228, 248, 249, 249, 231, 224, 153, 155, 183, 185, 156, 128,
                136, 152, 129, 151, 178, 132, 129, 142, 151, 145, 136, 154, 140, 144, 145, 145, 163, 174, 151, 135, 181, 159, 151, 149, 152, 144, 174, 139, 152, 187, 161, 171, 185, 174, 182, 145, 165, 166, 175, 180, 176, 183, 187, 175, 177, 182, 176, 150, 184, 157, 155, 160,
                149, 191, 183, 181, 184, 176, 78, 107, 122, 76, 79, 92, 67, 67, 112, 70, 71, 72, 85, 83, 65, 87, 106, 73, 87, 93, 75, 92, 72, 74, 81, 99, 66, 94, 82, 66, 87, 65, 67, 111, 127, 106, 88, 110, 126, 100, 99, 119, 105, 110, 104, 78, 96, 64, 119, 107, 108, 96,
                62, 109, 121, 110, 98, 124, 126, 98, 115, 55, 114, 103, 5, 6, 72, 26, 11, 29, 26, 8, 16, 77, 35, 9, 3, 4, 15, 35, 21, 9, 45, 9, 26, 30, 8, 24, 1, 16, 5, 3, 4, 18, 26, 1, 28, 46, 58, 58, 39, 32, 34, 30, 54, 49, 41, 47, 33, 55, 54, 42, 62, 46, 59, 45, 12,
                58, 59, 52, 33, 39, 34, 48, 34, 62, 59, 59, 237, 222, 193, 205, 219, 223, 200, 204, 214, 198, 227, 201, 199, 201, 202, 192, 214, 245, 217, 212, 219, 248, 217, 201, 254, 218, 211, 212, 216, 196, 209, 241, 239, 255, 233, 224, 226, 252, 224, 228, 225, 230, 238, 242,
                227, 204, 225, 252, 223, 246, 232, 237, 231, 191, 238, 248, 225, 227, 255, 255, 229, 242, 180, 243, 152, 132, 133, 201, 169, 138, 152, 161, 139, 128, 133, 143, 149, 130, 160, 128, 142, 154, 145, 149, 141, 223, 153, 147, 150, 131, 159, 152, 152, 131, 218, 178,
                175, 191, 132, 160, 173, 170, 162, 190, 167, 144, 180, 160, 178, 178, 183, 128, 168, 169, 183, 171, 228, 255, 153, 176, 162, 167, 169, 241, 164, 178, 167, 165,
                69, 69, 91, 76, 14, 73, 94, 66, 79, 3, 83, 68, 84, 81, 65, 87, 20, 124, 93, 77, 115, 94, 68, 124, 94, 95, 95, 70, 83, 83, 115, 80, 126, 69, 103, 125, 103, 105, 101, 110, 99, 119, 105, 110, 104, 116, 114, 96, 104, 104, 113, 118, 112, 76, 104, 111, 123, 125,
                119, 86, 115, 99, 68, 103, 5, 15, 29, 10, 26, 44, 13, 25, 3, 15, 15, 6, 15, 9, 7, 9, 15, 31, 29, 56, 26, 18, 21, 19, 49, 27, 21, 18, 29, 37, 17, 18, 35, 56, 60, 59, 47, 59, 37, 34, 44, 4, 37, 53, 20, 34, 35, 44, 41, 47, 42, 56, 42, 54, 51, 51, 33, 20,
                53, 37, 3, 39, 48, 52, 222, 206, 235, 193, 207, 193, 194, 200, 206, 208, 231, 196, 210, 242, 212, 193, 219, 207, 221, 233, 204, 218, 218, 216, 192, 214, 222, 210, 211, 240, 209, 193, 220, 234, 228, 224, 234, 223, 254, 226, 230, 246, 227, 245, 200, 230, 233,
                224, 233, 220, 253, 237, 201, 247, 253, 233, 225, 221, 245, 230, 238, 186, 242, 224, 132, 136, 156, 128, 129, 129, 159, 192, 137, 134, 153, 160, 156, 146, 150, 128, 218, 189, 141, 151, 157, 139, 149, 146, 156, 211, 177, 161, 191, 215, 159, 144, 179, 235, 161,
                186, 238, 166, 162, 187, 163, 175, 169, 165, 230, 168, 182, 229, 183, 178, 171, 170, 183, 177, 187, 253, 250, 155, 132, 133, 134, 247, 224, 229, 27, 2, 6, 123, 75, 94, 89, 72, 81, 87, 0, 83, 67, 77, 65, 70, 78, 94, 92, 25, 92, 70, 28, 73, 90, 86, 16, 66,
                83, 69, 66, 80, 120, 44, 123, 41, 120, 106, 126, 100, 100, 106, 99, 96, 114, 110, 107, 107, 58, 124, 109, 120, 108, 123, 60, 53, 90, 71, 68, 65, 54, 35, 36, 38, 67, 69, 61, 7, 28, 10, 13, 14, 10, 2, 2, 13, 3, 53, 1, 6, 21, 9, 28, 44, 14, 27, 29, 9, 23,
                59, 25, 2, 2, 24, 6, 12, 58, 57, 39, 45, 59, 44, 56, 31, 39, 47, 37, 32, 53, 34, 13, 33, 60, 41, 55, 52, 8, 58, 46, 46, 59, 60, 62, 2, 34, 37, 61, 59, 205, 202, 203, 221, 199, 192, 194, 200, 208, 209, 207, 211, 235, 194, 215, 214, 219, 220, 221, 214, 205,
                233, 217, 207, 193, 218, 223, 223, 228, 210, 215, 218, 248, 239, 221, 249, 234, 238, 248, 232, 206, 226, 243, 245, 197, 239, 225, 230, 241, 201, 253, 254, 247, 236, 232, 248, 224, 223, 249, 242, 243, 249, 231, 240, 153, 142, 132, 140, 141, 155, 137, 137, 174,
                138, 142, 132, 175, 147, 129, 136, 179, 159, 154, 144, 146, 147, 149, 147, 149, 176, 159, 156, 134, 150, 154, 140, 174, 170, 188, 172, 141, 189, 169, 172, 182, 166, 164, 178, 178, 166, 182, 177, 158, 186, 172, 188, 187, 177, 184, 153, 179, 167, 181, 191, 179,
                175, 160, 133, 75, 82, 69, 76, 64, 91, 104, 76, 86, 70, 66, 72, 74, 75, 77, 75, 93, 107, 93, 75, 87, 80, 88, 95, 91, 95, 92, 88, 88, 80, 125, 91, 126, 110, 122, 127, 111, 99, 111, 120, 112, 113, 101, 111, 101, 126, 112, 106, 110, 122, 116, 105, 127, 102,
                113, 120, 124, 103, 93, 116, 98, 127, 123, 113, 30, 14, 9, 4, 61, 6, 22, 8, 49, 6, 20, 51, 3, 0, 13, 22, 14, 9, 25, 13, 23, 16, 18, 56, 28, 18, 18, 29, 19, 19, 6, 16, 43, 56, 39, 39, 29, 42, 56, 24, 50, 39, 33, 53, 35, 23, 54, 32, 60, 62, 42, 60, 48,
                60, 57, 60, 39, 39, 63, 18, 62, 50, 55, 62, 239, 197, 201, 203, 194, 202, 200, 206, 202, 198, 195, 202, 239, 201, 208, 192, 200, 205, 217, 213, 246, 208, 201, 207, 193, 224, 197, 211, 219, 222, 192, 240, 248, 249, 231, 251, 220, 234, 252, 226, 240, 247, 227,
                237, 239, 226, 234, 241, 200, 254, 232, 246, 236, 235, 219, 232, 251, 247, 226, 244, 230, 248, 230, 225, 161, 130, 134, 141, 143, 159, 156, 129, 139, 128, 129, 149, 143, 136, 138, 179, 159, 137, 139, 144, 145, 145, 153, 139, 151, 157, 132, 165, 159, 154, 145,
                134, 190, 170, 165, 185, 155, 187, 175, 168, 186, 160, 165, 177, 178, 174, 171, 171, 158, 190, 172, 184, 183, 179, 175, 185, 189, 167, 158, 180, 162, 129, 177, 167, 89, 66, 71, 71, 89, 70, 66, 73, 77, 84, 83, 116, 85, 66, 86, 107, 91, 86, 93, 85, 81, 88,
                104, 92, 91, 95, 69, 66, 83, 69, 119, 90, 103, 102, 109, 103, 122, 122, 127, 104, 112, 64, 111, 111, 114, 102, 103, 113, 95, 105, 106, 118, 108, 63, 112, 114, 115, 119, 121, 127, 113, 55, 102, 112, 13, 2, 27, 29, 28, 14, 24, 4, 13, 13, 19, 91, 70, 55, 22,
                10, 30, 14, 27, 13, 68, 95, 7, 77, 15, 60, 2, 21, 19, 5, 78, 85, 105, 48, 120, 52, 11, 34, 45, 36, 46, 121, 96, 58, 118, 58, 20, 41, 63, 58, 43, 60, 126, 44, 57, 49, 55, 48, 36, 113, 55, 35, 116, 57, 207, 202, 219, 221, 142, 192, 194, 200, 130, 209, 197,
                198, 207, 212, 208, 215, 219, 207, 209, 214, 208, 159, 200, 210, 146, 215, 217, 194, 215, 213, 216, 208, 164, 197, 231, 169, 221, 234, 224, 232, 225, 247, 233, 238, 232, 198, 246, 224, 186, 226, 247, 236, 190, 236, 233, 239, 247, 179, 233, 254, 227, 183, 227,
                244, 132, 159, 200, 157, 129, 207, 136, 132, 145, 130, 130, 141, 131, 199, 159, 213, 135, 219, 138, 156, 153, 150, 143, 137, 128, 146, 132, 152, 153, 153, 135, 202, 192, 193, 156, 161, 167, 188, 236, 186, 171, 175, 172, 225, 160, 181, 161, 160, 250, 174, 168,
                249, 173, 179, 179, 169, 161, 243, 182, 190, 164, 247, 186, 176, 93, 11, 69, 72, 77, 71, 69, 67, 71, 80, 14, 96, 84, 66, 4, 92, 85, 78, 24, 74, 75, 77, 89, 29, 75, 92, 69, 17, 65, 86, 90, 65, 42, 127, 103, 41, 106, 102, 127, 108, 96, 111, 101, 33, 114,
                111, 97, 37, 105, 126, 116, 124, 125, 107, 121, 121, 50, 97, 117, 118, 127, 100, 96, 103, 11, 31, 1, 6, 0, 80, 102, 103, 54, 11, 9, 18, 70, 16, 13, 9, 22, 91, 30, 11, 27, 26, 92, 8, 2, 83, 17, 81, 5, 27, 27, 1, 106, 45, 39, 59, 110, 46, 108, 35, 39,
                52, 96, 44, 39, 36, 44, 44, 52, 62, 118, 26, 49, 49, 58, 52, 32, 62, 112, 21, 63, 36, 53, 55, 198, 206, 253, 218, 203, 221, 140, 203, 208, 198, 197, 197, 134, 212, 200, 202, 206, 155, 222, 214, 204, 159, 210, 216, 197, 147, 221, 208, 213, 223, 221, 219,
                239, 240, 184, 244, 174, 253, 233, 234, 235, 240, 244, 243, 231, 243, 237, 234, 244, 179, 235, 176, 190, 251, 245, 238, 243, 241, 252, 244, 242, 183, 231, 224, 137, 136, 141, 154, 157, 137, 153, 129, 142, 154, 206, 178, 147, 132, 135, 128, 137, 136, 189,
                139, 140, 144, 142, 221, 150, 154, 131, 144, 148, 155, 157, 155, 173, 235, 186, 172, 169, 166, 191, 185, 176, 162, 180, 168, 169, 169, 183, 255, 250, 139, 180, 188, 191, 172, 185, 253, 161, 182, 188, 180, 181, 163, 244, 180, 94, 11, 68, 76, 79, 92, 88,
                13, 77, 77, 69, 1, 84, 66, 67, 76, 73, 79, 74, 88, 74, 86, 83, 83, 18, 71, 95, 17, 83, 89, 85, 87, 102, 110, 38, 72, 124, 106, 44, 116, 109, 118, 32, 114, 115, 117, 97, 37, 99, 116, 109, 57, 105, 126, 114, 105, 50, 103, 127, 49, 115, 121, 117, 119,
                6, 14, 72, 18, 94, 18, 76, 31, 7, 4, 9, 18, 18, 21, 5, 17, 19, 20, 22, 10, 65, 62, 14, 24, 82, 10, 31, 4, 86, 4, 1, 7, 47, 107, 49, 38, 59, 111, 59, 44, 44, 55, 96, 53, 41, 103, 33, 43, 59, 57, 52, 60, 126, 43, 52, 56, 114, 32, 53, 61, 51, 52, 32, 48,
                206, 139, 218, 204, 201, 198, 223, 217, 208, 194, 212, 200, 201, 201, 155, 230, 213, 213, 222, 208, 204, 210, 156, 248, 220, 210, 210, 221, 211, 204, 132, 200, 170, 249, 237, 238, 231, 252, 248, 255, 227, 247, 233, 238, 232, 175, 247, 172, 186, 254, 246,
                248, 252, 243, 249, 249, 178, 224, 229, 242, 245, 242, 231, 230, 140, 158, 132, 133, 151, 193, 169, 159, 144, 140, 146, 193, 131, 137, 133, 135, 150, 146, 150, 158, 222, 141, 153, 154, 155, 128, 132, 131, 151, 131, 157, 154, 164, 184, 242, 233
            };

            // Visits every byte exactly once, from index 0 to the last. The bound is the array's
            // own length, so the loop follows the literal's size.
            for (int i = 0; i < EncodedBytes.Length; i++)
            {
                // XORs each byte with its position and with 170, then narrows the result to a
                // byte, so only the low eight bits of i ^ 170 act as the mask and the mask repeats
                // every 256 positions. For example, at i = 300 the value 300 ^ 170 = 390 has low
                // byte 134, the same mask as at i = 44, since 44 ^ 170 = 134. Running the loop a
                // second time would bring back the masked bytes, because XOR with the same mask
                // undoes itself.
                EncodedBytes[i] = (byte)(EncodedBytes[i] ^ i ^ 170);
            }
        }
    }
}
